using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

public sealed partial class ListViewForm
{
	private void ListViewForm_Load(object sender, EventArgs e)
	{
		try
		{
			using (MySqlConnection conn = new MySqlConnection(parentForm.GetConnectionString()))
			{
				conn.Open();
				MySqlDataReader dr = new MySqlCommand("SELECT User, Host, Super_priv FROM mysql.user", conn).ExecuteReader();
				while (dr.Read())
				{
					lstSelectAdmin.Items.Add(new ListViewItem(new string[] { dr.GetString(0), dr.GetString(1), dr.GetString(2) }));
				}
			}
			lblInfo.Text = lstSelectAdmin.Items.Count + " accounts found: click one, then Pilih.";
		}
		catch (Exception ex)
		{
			lblInfo.Text = ex.Message;
		}
	}

	private void lstSelectAdmin_Click(object sender, EventArgs e)
	{
		if (lstSelectAdmin.SelectedItems.Count > 0)
		{
			txtSelect.Text = lstSelectAdmin.SelectedItems[0].Text;
		}
	}

	private void cmdPilih_Click(object sender, EventArgs e)
	{
		parentForm.txtUserID.Text = txtSelect.Text;
		Close();
	}

	private void cmdBatal_Click(object sender, EventArgs e)
	{
		Close();
	}
}
