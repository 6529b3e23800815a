internal sealed partial class AppPaths
{
	public sealed class AppConfig
	{
	}
}
