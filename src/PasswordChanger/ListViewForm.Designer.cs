using System.Drawing;
using System.Windows.Forms;

public sealed partial class ListViewForm
{
	private void InitializeComponent()
	{
		this.lstSelectAdmin = new ListView();
		this.colUser = new ColumnHeader();
		this.colHost = new ColumnHeader();
		this.colPrivileges = new ColumnHeader();
		this.lblSelect = new Label();
		this.txtSelect = new TextBox();
		this.cmdPilih = new Button();
		this.cmdBatal = new Button();
		this.lblInfo = new Label();
		//
		// lstSelectAdmin
		//
		this.colUser.Text = "User";
		this.colUser.Width = 120;
		this.colHost.Text = "Host";
		this.colHost.Width = 120;
		this.colPrivileges.Text = "Privileges";
		this.colPrivileges.Width = 80;
		this.lstSelectAdmin.Columns.AddRange(new ColumnHeader[] { this.colUser, this.colHost, this.colPrivileges });
		this.lstSelectAdmin.View = View.Details;
		this.lstSelectAdmin.FullRowSelect = true;
		this.lstSelectAdmin.MultiSelect = false;
		this.lstSelectAdmin.Location = new Point(8, 8);
		this.lstSelectAdmin.Size = new Size(344, 180);
		this.lstSelectAdmin.Click += new System.EventHandler(this.lstSelectAdmin_Click);
		this.lblSelect.Text = "User ID";
		this.lblSelect.Location = new Point(8, 199);
		this.lblSelect.Size = new Size(60, 20);
		this.txtSelect.Location = new Point(70, 196);
		this.txtSelect.Size = new Size(282, 20);
		this.cmdPilih.Text = "Pilih";
		this.cmdPilih.Location = new Point(196, 224);
		this.cmdPilih.Click += new System.EventHandler(this.cmdPilih_Click);
		this.cmdBatal.Text = "Batal";
		this.cmdBatal.Location = new Point(277, 224);
		this.cmdBatal.Click += new System.EventHandler(this.cmdBatal_Click);
		this.lblInfo.Location = new Point(8, 254);
		this.lblInfo.Size = new Size(344, 30);
		//
		// ListViewForm
		//
		this.ClientSize = new Size(360, 290);
		this.Controls.Add(this.lstSelectAdmin);
		this.Controls.Add(this.lblSelect);
		this.Controls.Add(this.txtSelect);
		this.Controls.Add(this.cmdPilih);
		this.Controls.Add(this.cmdBatal);
		this.Controls.Add(this.lblInfo);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Use Admin";
		this.Load += new System.EventHandler(this.ListViewForm_Load);
	}
}
