// Stand-in for the MSDASC COM library: the data-link dialog, as a small WinForms dialog where the
// user types the server, port, database, user and password of a MariaDB/MySQL database.
using System.Drawing;
using System.Windows.Forms;

namespace MSDASC
{
	public interface IDataSourceLocator
	{
		/// <summary>
		/// Asks the user for a new connection; null when the user cancels
		/// </summary>
		object PromptNew();
	}

	public interface DataLinks : IDataSourceLocator
	{
	}

	public class DataLinksClass : DataLinks
	{
		public object PromptNew()
		{
			using (DataLinkForm form = new DataLinkForm())
			{
				if (form.ShowDialog() != DialogResult.OK) return null;
				ADODB.Connection connection = new ADODB.Connection();
				connection.ConnectionString = form.ConnectionString;
				return connection;
			}
		}
	}

	internal class DataLinkForm : Form
	{
		private readonly TextBox txtServer = new TextBox();
		private readonly TextBox txtPort = new TextBox();
		private readonly TextBox txtDatabase = new TextBox();
		private readonly TextBox txtUser = new TextBox();
		private readonly TextBox txtPassword = new TextBox();

		public DataLinkForm()
		{
			Text = "Data Link Properties";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 200);
			txtServer.Text = "127.0.0.1";
			txtPort.Text = "3306";
			txtPassword.UseSystemPasswordChar = true;
			AddField("Server:", txtServer, 0);
			AddField("Port:", txtPort, 1);
			AddField("Database:", txtDatabase, 2);
			AddField("User:", txtUser, 3);
			AddField("Password:", txtPassword, 4);
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 165), Size = new Size(75, 25) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 165), Size = new Size(75, 25) };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		private void AddField(string label, TextBox box, int row)
		{
			Controls.Add(new Label { Text = label, Location = new Point(12, 15 + row * 30), Size = new Size(80, 20) });
			box.Location = new Point(100, 12 + row * 30);
			box.Size = new Size(208, 20);
			Controls.Add(box);
		}

		/// <summary>
		/// The connection string, Initial Catalog first and then Data Source, as DBHelper.GetConnectionInfo reads it
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return "Initial Catalog=" + txtDatabase.Text + ";Data Source=" + txtServer.Text + ";Port=" + txtPort.Text
					+ ";User ID=" + txtUser.Text + ";Password=" + txtPassword.Text;
			}
		}
	}
}
