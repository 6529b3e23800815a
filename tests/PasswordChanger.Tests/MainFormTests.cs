using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
	private static readonly string SettingsPath = Path.Combine(AppPaths.ExecutableDirectory, "PasswordChanger.cfg");

	private static readonly string RootPassword = Environment.GetEnvironmentVariable("TEST_ROOT_PASSWORD");

	private static T Get<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	private static void Click(Control control)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
	}

	private static MainForm Start()
	{
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	private static MainForm Connect(string user, string password)
	{
		MainForm form = Start();
		Get<TextBox>(form, "txtHost").Text = "127.0.0.1";
		Get<TextBox>(form, "txtPort").Text = Environment.GetEnvironmentVariable("TEST_MARIADB_PORT");
		Get<TextBox>(form, "txtUserID").Text = user;
		Get<TextBox>(form, "txtPassword").Text = password;
		Click(Get<Button>(form, "cmdConnect"));
		return form;
	}

	[Fact]
	public void FirstStartWritesTheDefaultsThatTheNextStartFinds()
	{
		File.Delete(SettingsPath);
		using (MainForm form = Start())
		{
			Assert.Equal(3, Get<TabControl>(form, "tabControl").TabPages.Count);
			Assert.Equal("Settings file not found: the defaults are written.", Get<ToolStripStatusLabel>(form, "statusText").Text);
		}
		Assert.True(File.Exists(SettingsPath));
		using (MainForm form = Start())
		{
			Assert.Equal(string.Empty, Get<ToolStripStatusLabel>(form, "statusText").Text);
		}
	}

	[Fact]
	public void SavedSettingsComeBackAtTheNextStartWithThePasswordEncrypted()
	{
		using (MainForm form = Start())
		{
			Get<TextBox>(form, "txtHost").Text = "db.example";
			Get<TextBox>(form, "txtPort").Text = "3307";
			Get<TextBox>(form, "txtPassword").Text = "s3cret-pass";
			Click(Get<Button>(form, "cmdSaveSetting"));
			Click(Get<Button>(form, "cmdClear"));
			Assert.Equal(string.Empty, Get<TextBox>(form, "txtHost").Text + Get<TextBox>(form, "txtPort").Text);
		}
		Assert.DoesNotContain("s3cret-pass", File.ReadAllText(SettingsPath));
		AppPaths.SettingValues.Host = AppPaths.SettingValues.Port = AppPaths.SettingValues.Password = null;
		using (MainForm form = Start())
		{
			Assert.Equal("db.example", Get<TextBox>(form, "txtHost").Text);
			Assert.Equal("3307", Get<TextBox>(form, "txtPort").Text);
			Assert.Equal("s3cret-pass", Get<TextBox>(form, "txtPassword").Text);
		}
	}

	[Fact]
	public void EncryptedFileDecryptsToTheOriginal()
	{
		string plain = Path.GetTempFileName(), encrypted = plain + ".enc", decrypted = plain + ".dec";
		File.WriteAllText(plain, "PASSWORD=not so secret");
		CryptoHelper.EncryptFile(plain, encrypted);
		CryptoHelper.DecryptFile(encrypted, decrypted);
		Assert.DoesNotContain("secret", File.ReadAllText(encrypted));
		Assert.Equal(File.ReadAllText(plain), File.ReadAllText(decrypted));
		File.WriteAllText(plain, "PASSWORD=x");
		CryptoHelper.EncryptFile(plain, encrypted);
		CryptoHelper.DecryptFile(encrypted, decrypted);
		Assert.Equal("PASSWORD=x", File.ReadAllText(decrypted));
	}

	[Fact]
	public void AboutTabShowsTheTitleAndTheImages()
	{
		using (MainForm form = Start())
		{
			Assert.Equal("Password Changer", Get<TextBox>(form, "TitleTextBox").Text);
			foreach (string name in new string[] { "picHeader", "picDeveloper", "picProdev", "picBuilder", "picLicenseTo", "picCurrentIP" })
			{
				Assert.NotNull(Get<PictureBox>(form, name).Image);
			}
			Assert.NotNull(Resources2.GetWarningBitmap());
			Assert.NotNull(Resources2.GetErrorBitmap());
		}
	}

	[Fact]
	public void ConnectEnablesChangeWithTheRightPasswordOnly()
	{
		using (MainForm form = Connect("root", RootPassword))
		{
			Assert.True(Get<GroupBox>(form, "gbChange").Enabled);
		}
		using (MainForm form = Connect("root", "wrong"))
		{
			Assert.False(Get<GroupBox>(form, "gbChange").Enabled);
			Assert.Contains("Access denied", Get<ToolStripStatusLabel>(form, "statusText").Text);
		}
	}

	[Fact]
	public void UseAdminListsTheAccountsAndPilihPutsTheChosenOneInUserID()
	{
		using (MainForm main = Connect("root", RootPassword))
		using (ListViewForm list = new ListViewForm(main))
		{
			list.Show();
			ListView accounts = Get<ListView>(list, "lstSelectAdmin");
			accounts.Items.Cast<ListViewItem>().First(item => item.Text == "tester").Selected = true;
			Click(accounts);
			Click(Get<Button>(list, "cmdPilih"));
			Assert.Equal("tester", Get<TextBox>(main, "txtUserID").Text);
		}
		using (MainForm main = Connect("root", "wrong"))
		using (ListViewForm list = new ListViewForm(main))
		{
			list.Show();
			Assert.Contains("Access denied", Get<Label>(list, "lblInfo").Text);
		}
	}

	[Fact]
	public void ChangeRefusesAnEmptyPasswordAndSetsANewOne()
	{
		using (MainForm form = Connect("tester", "tester-old"))
		{
			Click(Get<Button>(form, "cmdChange"));
			Assert.Contains("empty", Get<ToolStripStatusLabel>(form, "statusText").Text);
			using (MainForm again = Connect("tester", "tester-old"))
			{
				Assert.True(Get<GroupBox>(again, "gbChange").Enabled);
			}
			Get<TextBox>(form, "txtNewPassword").Text = "tester-new";
			Click(Get<Button>(form, "cmdChange"));
		}
		using (MainForm form = Connect("tester", "tester-new"))
		{
			Assert.True(Get<GroupBox>(form, "gbChange").Enabled);
		}
		using (MainForm form = Connect("tester", "tester-old"))
		{
			Assert.False(Get<GroupBox>(form, "gbChange").Enabled);
		}
	}
}
