using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
	private void InitializeComponent()
	{
		this.mainPanel = new Panel();
		this.tabControl = new TabControl();
		this.pguMain = new TabPage();
		this.picHeader = new PictureBox();
		this.grpUser = new GroupBox();
		this.lblUserID = new Label();
		this.txtUserID = new TextBox();
		this.cmdUseAdmin = new Button();
		this.lblPassword = new Label();
		this.txtPassword = new TextBox();
		this.cmdConnect = new Button();
		this.gbChange = new GroupBox();
		this.lblNewPassword = new Label();
		this.txtNewPassword = new TextBox();
		this.cmdChange = new Button();
		this.picCurrentIP = new PictureBox();
		this.lblLinkCurrentIP = new Label();
		this.tabSetting = new TabPage();
		this.lblHost = new Label();
		this.txtHost = new TextBox();
		this.lblPort = new Label();
		this.txtPort = new TextBox();
		this.cmdSaveSetting = new Button();
		this.cmdClear = new Button();
		this.pguAbout = new TabPage();
		this.grpAbout = new GroupBox();
		this.picDeveloper = new PictureBox();
		this.picProdev = new PictureBox();
		this.picBuilder = new PictureBox();
		this.picLicenseTo = new PictureBox();
		this.TitleLabel = new Label();
		this.TitleTextBox = new TextBox();
		this.InfoLabel = new Label();
		this.DescriptionLabel = new Label();
		this.UrlLabel = new Label();
		this.UrlTextBox = new TextBox();
		this.HomeLink = new LinkLabel();
		this.NotesLabel = new Label();
		this.NotesTextBox = new TextBox();
		this.KeyLabel = new Label();
		this.KeyTextBox = new TextBox();
		this.ValueTextBox = new TextBox();
		this.SupportLabel = new Label();
		this.DocsLink = new LinkLabel();
		this.LicenseLabel = new Label();
		this.cmdCredits = new Button();
		this.mainStatus = new StatusStrip();
		this.statusText = new ToolStripStatusLabel();
		//
		// mainPanel
		//
		this.mainPanel.Dock = DockStyle.Fill;
		this.mainPanel.Controls.Add(this.tabControl);
		//
		// tabControl
		//
		this.tabControl.Dock = DockStyle.Fill;
		this.tabControl.Controls.Add(this.pguMain);
		this.tabControl.Controls.Add(this.tabSetting);
		this.tabControl.Controls.Add(this.pguAbout);
		//
		// pguMain
		//
		this.pguMain.Text = "Main";
		this.pguMain.Controls.Add(this.picHeader);
		this.pguMain.Controls.Add(this.grpUser);
		this.pguMain.Controls.Add(this.gbChange);
		this.pguMain.Controls.Add(this.picCurrentIP);
		this.pguMain.Controls.Add(this.lblLinkCurrentIP);
		this.picHeader.Location = new Point(8, 8);
		this.picHeader.Size = new Size(408, 48);
		this.picHeader.SizeMode = PictureBoxSizeMode.StretchImage;
		this.picHeader.Image = Resources2.GetBannerBitmap();
		//
		// grpUser
		//
		this.grpUser.Text = "User";
		this.grpUser.Location = new Point(8, 64);
		this.grpUser.Size = new Size(408, 84);
		this.grpUser.Controls.Add(this.lblUserID);
		this.grpUser.Controls.Add(this.txtUserID);
		this.grpUser.Controls.Add(this.cmdUseAdmin);
		this.grpUser.Controls.Add(this.lblPassword);
		this.grpUser.Controls.Add(this.txtPassword);
		this.grpUser.Controls.Add(this.cmdConnect);
		this.lblUserID.Text = "User ID";
		this.lblUserID.Location = new Point(10, 24);
		this.txtUserID.Location = new Point(110, 21);
		this.txtUserID.Size = new Size(180, 20);
		this.cmdUseAdmin.Text = "Use Admin";
		this.cmdUseAdmin.Location = new Point(300, 19);
		this.cmdUseAdmin.Size = new Size(96, 23);
		this.cmdUseAdmin.Click += new System.EventHandler(this.cmdUseAdmin_Click);
		this.lblPassword.Text = "Password";
		this.lblPassword.Location = new Point(10, 52);
		this.txtPassword.Location = new Point(110, 49);
		this.txtPassword.Size = new Size(180, 20);
		this.txtPassword.PasswordChar = '*';
		this.cmdConnect.Text = "Connect";
		this.cmdConnect.Location = new Point(300, 47);
		this.cmdConnect.Size = new Size(96, 23);
		this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
		//
		// gbChange
		//
		this.gbChange.Text = "Change password";
		this.gbChange.Enabled = false;
		this.gbChange.Location = new Point(8, 156);
		this.gbChange.Size = new Size(408, 56);
		this.gbChange.Controls.Add(this.lblNewPassword);
		this.gbChange.Controls.Add(this.txtNewPassword);
		this.gbChange.Controls.Add(this.cmdChange);
		this.lblNewPassword.Text = "New password";
		this.lblNewPassword.Location = new Point(10, 24);
		this.txtNewPassword.Location = new Point(110, 21);
		this.txtNewPassword.Size = new Size(180, 20);
		this.txtNewPassword.PasswordChar = '*';
		this.cmdChange.Text = "Change";
		this.cmdChange.Location = new Point(300, 19);
		this.cmdChange.Size = new Size(96, 23);
		this.cmdChange.Click += new System.EventHandler(this.cmdChange_Click);
		this.picCurrentIP.Location = new Point(8, 222);
		this.picCurrentIP.Size = new Size(16, 16);
		this.picCurrentIP.Image = Resources2.GetInfoBitmap();
		this.lblLinkCurrentIP.Location = new Point(30, 222);
		this.lblLinkCurrentIP.AutoSize = true;
		//
		// tabSetting
		//
		this.tabSetting.Text = "Setting";
		this.tabSetting.Controls.Add(this.lblHost);
		this.tabSetting.Controls.Add(this.txtHost);
		this.tabSetting.Controls.Add(this.lblPort);
		this.tabSetting.Controls.Add(this.txtPort);
		this.tabSetting.Controls.Add(this.cmdSaveSetting);
		this.tabSetting.Controls.Add(this.cmdClear);
		this.lblHost.Text = "Host";
		this.lblHost.Location = new Point(10, 16);
		this.txtHost.Location = new Point(110, 13);
		this.txtHost.Size = new Size(200, 20);
		this.lblPort.Text = "Port";
		this.lblPort.Location = new Point(10, 44);
		this.txtPort.Location = new Point(110, 41);
		this.txtPort.Size = new Size(80, 20);
		this.cmdSaveSetting.Text = "Save";
		this.cmdSaveSetting.Location = new Point(110, 72);
		this.cmdSaveSetting.Click += new System.EventHandler(this.cmdSaveSetting_Click);
		this.cmdClear.Text = "Clear";
		this.cmdClear.Location = new Point(195, 72);
		this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
		//
		// pguAbout
		//
		this.pguAbout.Text = "About";
		this.pguAbout.Controls.Add(this.grpAbout);
		this.grpAbout.Dock = DockStyle.Fill;
		this.grpAbout.Controls.Add(this.picDeveloper);
		this.grpAbout.Controls.Add(this.picProdev);
		this.grpAbout.Controls.Add(this.picBuilder);
		this.grpAbout.Controls.Add(this.picLicenseTo);
		this.grpAbout.Controls.Add(this.TitleLabel);
		this.grpAbout.Controls.Add(this.TitleTextBox);
		this.grpAbout.Controls.Add(this.InfoLabel);
		this.grpAbout.Controls.Add(this.DescriptionLabel);
		this.grpAbout.Controls.Add(this.UrlLabel);
		this.grpAbout.Controls.Add(this.UrlTextBox);
		this.grpAbout.Controls.Add(this.HomeLink);
		this.grpAbout.Controls.Add(this.NotesLabel);
		this.grpAbout.Controls.Add(this.NotesTextBox);
		this.grpAbout.Controls.Add(this.KeyLabel);
		this.grpAbout.Controls.Add(this.KeyTextBox);
		this.grpAbout.Controls.Add(this.ValueTextBox);
		this.grpAbout.Controls.Add(this.SupportLabel);
		this.grpAbout.Controls.Add(this.DocsLink);
		this.grpAbout.Controls.Add(this.LicenseLabel);
		this.grpAbout.Controls.Add(this.cmdCredits);
		this.picDeveloper.Location = new Point(10, 20);
		this.picDeveloper.Size = new Size(64, 64);
		this.picDeveloper.Image = Resources2.GetLogoBitmap();
		this.picProdev.Location = new Point(26, 94);
		this.picProdev.Size = new Size(32, 32);
		this.picProdev.Image = Resources2.GetIconBitmap();
		this.picBuilder.Location = new Point(26, 136);
		this.picBuilder.Size = new Size(32, 32);
		this.picBuilder.Image = Resources2.GetLogoBitmap();
		this.picLicenseTo.Location = new Point(26, 178);
		this.picLicenseTo.Size = new Size(32, 32);
		this.picLicenseTo.Image = Resources2.GetIconBitmap();
		this.TitleLabel.Text = "Title";
		this.TitleLabel.Location = new Point(84, 23);
		this.TitleLabel.Size = new Size(60, 20);
		this.TitleTextBox.Location = new Point(150, 20);
		this.TitleTextBox.Size = new Size(256, 20);
		this.TitleTextBox.ReadOnly = true;
		this.InfoLabel.Location = new Point(84, 46);
		this.InfoLabel.Size = new Size(322, 16);
		this.DescriptionLabel.Location = new Point(84, 64);
		this.DescriptionLabel.Size = new Size(322, 30);
		this.UrlLabel.Text = "Home";
		this.UrlLabel.Location = new Point(84, 99);
		this.UrlLabel.Size = new Size(60, 20);
		this.UrlTextBox.Text = "https://example.org/passwordchanger";
		this.UrlTextBox.Location = new Point(150, 96);
		this.UrlTextBox.Size = new Size(200, 20);
		this.UrlTextBox.ReadOnly = true;
		this.HomeLink.Text = "Open";
		this.HomeLink.Location = new Point(356, 99);
		this.HomeLink.Size = new Size(50, 20);
		this.HomeLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HomeLink_LinkClicked);
		this.NotesLabel.Text = "Notes";
		this.NotesLabel.Location = new Point(84, 125);
		this.NotesLabel.Size = new Size(60, 20);
		this.NotesTextBox.Location = new Point(150, 122);
		this.NotesTextBox.Size = new Size(256, 46);
		this.NotesTextBox.Multiline = true;
		this.NotesTextBox.ReadOnly = true;
		this.KeyLabel.Text = "Settings";
		this.KeyLabel.Location = new Point(84, 177);
		this.KeyLabel.Size = new Size(60, 20);
		this.KeyTextBox.Location = new Point(150, 174);
		this.KeyTextBox.Size = new Size(256, 20);
		this.KeyTextBox.ReadOnly = true;
		this.ValueTextBox.Location = new Point(150, 198);
		this.ValueTextBox.Size = new Size(256, 20);
		this.ValueTextBox.ReadOnly = true;
		this.SupportLabel.Text = "Documentation:";
		this.SupportLabel.Location = new Point(10, 226);
		this.SupportLabel.Size = new Size(100, 20);
		this.DocsLink.Text = "https://mariadb.com/kb/en/set-password/";
		this.DocsLink.Location = new Point(110, 226);
		this.DocsLink.Size = new Size(296, 20);
		this.DocsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DocsLink_LinkClicked);
		this.LicenseLabel.Text = "MySql.Data: GPL-2.0 with FOSS Exception";
		this.LicenseLabel.Location = new Point(10, 248);
		this.LicenseLabel.Size = new Size(310, 20);
		this.cmdCredits.Text = "Credits";
		this.cmdCredits.Location = new Point(331, 244);
		this.cmdCredits.Click += new System.EventHandler(this.cmdCredits_Click);
		//
		// mainStatus
		//
		this.mainStatus.Items.Add(this.statusText);
		//
		// MainForm
		//
		this.ClientSize = new Size(440, 340);
		this.Controls.Add(this.mainPanel);
		this.Controls.Add(this.mainStatus);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Load += new System.EventHandler(this.MainForm_Load);
	}
}
