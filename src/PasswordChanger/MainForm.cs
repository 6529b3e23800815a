using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

public sealed partial class MainForm
{
	private MySqlConnection m_Connection;

	private void MainForm_Load(object sender, EventArgs e)
	{
		try
		{
			SettingsFile.LoadSettings();
		}
		catch (Exception ex)
		{
			ShowStatus(ex.Message, Resources2.GetWarningBitmap());
			SettingsFile.SaveSettings();
		}
		txtHost.Text = AppPaths.SettingValues.Host;
		txtPort.Text = AppPaths.SettingValues.Port;
		txtUserID.Text = AppPaths.SettingValues.UserID;
		txtPassword.Text = AppPaths.SettingValues.Password;

		this.Text = AppPaths.PrimaryStrings.Title;
		TitleTextBox.Text = AppPaths.PrimaryStrings.Title;
		InfoLabel.Text = "Version " + AppPaths.PrimaryStrings.Version;
		DescriptionLabel.Text = AppPaths.PrimaryStrings.Description;
		NotesTextBox.Text = AppPaths.HeaderStrings.HeaderText + Environment.NewLine + AppPaths.HeaderStrings.FooterText;
		KeyTextBox.Text = StringDecoder.DecodeString(1613990721);
		ValueTextBox.Text = AppPaths.ExecutableDirectory;
		foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
		{
			if (ip.AddressFamily == AddressFamily.InterNetwork)
			{
				lblLinkCurrentIP.Text = "Current IP: " + ip;
			}
		}
	}

	private void ShowStatus(string text, Bitmap image)
	{
		statusText.Text = text;
		statusText.Image = image;
	}

	/// <summary>
	/// Connection string dari host dan port di tab Setting, user dan password di tab Main
	/// </summary>
	internal string GetConnectionString()
	{
		MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
		csb.Server = txtHost.Text;
		csb.Port = Convert.ToUInt32(txtPort.Text);
		csb.UserID = txtUserID.Text;
		csb.Password = txtPassword.Text;
		csb.Database = AppPaths.SettingValues.Database;
		csb.CharacterSet = "utf8mb4";
		csb.Pooling = false;
		return csb.ConnectionString;
	}

	private void cmdConnect_Click(object sender, EventArgs e)
	{
		gbChange.Enabled = false;
		try
		{
			m_Connection = new MySqlConnection(GetConnectionString());
			m_Connection.Open();
			gbChange.Enabled = true;
			ShowStatus("Connected to " + txtHost.Text + " as " + txtUserID.Text, Resources2.GetInfoBitmap());
		}
		catch (Exception ex)
		{
			ShowStatus(ex.Message, Resources2.GetErrorBitmap());
		}
	}

	private void cmdUseAdmin_Click(object sender, EventArgs e)
	{
		new ListViewForm(this).ShowDialog(this);
	}

	private void cmdChange_Click(object sender, EventArgs e)
	{
		if (txtNewPassword.Text.Length == 0)
		{
			ShowStatus("The new password may not be empty.", Resources2.GetWarningBitmap());
			return;
		}
		try
		{
			MySqlCommand cmd = new MySqlCommand("SET PASSWORD = PASSWORD(@password)", m_Connection);
			cmd.Parameters.AddWithValue("@password", txtNewPassword.Text);
			cmd.ExecuteNonQuery();
			ShowStatus("The password of " + txtUserID.Text + " is changed.", Resources2.GetInfoBitmap());
		}
		catch (Exception ex)
		{
			ShowStatus(ex.Message, Resources2.GetErrorBitmap());
		}
	}

	private void cmdSaveSetting_Click(object sender, EventArgs e)
	{
		AppPaths.SettingValues.Host = txtHost.Text;
		AppPaths.SettingValues.Port = txtPort.Text;
		AppPaths.SettingValues.UserID = txtUserID.Text;
		AppPaths.SettingValues.Password = txtPassword.Text;
		SettingsFile.SaveSettings();
		ShowStatus("Saved to " + System.IO.Path.Combine(AppPaths.ExecutableDirectory, StringDecoder.DecodeString(1613990721)), Resources2.GetInfoBitmap());
	}

	private void cmdClear_Click(object sender, EventArgs e)
	{
		txtHost.Text = string.Empty;
		txtPort.Text = string.Empty;
	}

	private void cmdCredits_Click(object sender, EventArgs e)
	{
		MessageBox.Show(AppPaths.PrimaryStrings.Title + " " + AppPaths.PrimaryStrings.Version + Environment.NewLine + "MySQL connection: MySql.Data (Oracle)" + Environment.NewLine + "Windows Forms on Linux: Mono", "Credits");
	}

	/// <summary>
	/// Buka alamat di browser; Mono di Linux bisa gagal membukanya sendiri, maka lewat xdg-open
	/// </summary>
	private static void OpenAddress(string address)
	{
		try
		{
			Process.Start(address);
		}
		catch (Win32Exception)
		{
			Process.Start("xdg-open", address);
		}
	}

	private void HomeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		OpenAddress(UrlTextBox.Text);
	}

	private void DocsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		OpenAddress(DocsLink.Text);
	}
}
