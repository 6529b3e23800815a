internal sealed partial class EntryCollection
{
	private enum ObjType
	{
		Reference,
		ClosedByte
	}

	private sealed partial class ValueEntry
	{
		private void setValueObj(object ByteObject)
		{
			m_ByteObj = ByteObject;
		}
	}
}
