/*
 * A WinForms user control that, through SQL-DMO, lets the user pick a SQL Server instance, an
 * authentication mode and credentials, and then a database on that server. On load it applies the
 * designer-set defaults, fills the server list from SQL-DMO's network enumeration and leaves the
 * database list disabled. Pressing Connect replaces the shared server object with a new connection
 * and fills the database list. Editing the server name clears that list again. Choosing a database
 * raises DatabaseSelected, and the read-only properties expose whatever the controls currently
 * hold, plus the server object.
 */
#region
using System;
using WindowsForms = System.Windows.Forms;
#endregion
#pragma warning disable 1591
namespace JALRATO.MelleTra.ToolBox.Database.Maintenance {
	public class SqldmoDatabaseChooser : WindowsForms.UserControl {

		private WindowsForms.RadioButton rdSqlServerAuthentication;
		private WindowsForms.RadioButton rdWindowsAuthentication;
		private WindowsForms.Button btnConnect;
		private WindowsForms.ComboBox cbDatabases;
		private WindowsForms.Label label7;
		private WindowsForms.TextBox txtPassword;
		private WindowsForms.TextBox txtUser;
		private WindowsForms.ComboBox cbServers;
		private WindowsForms.Label label3;
		private System.ComponentModel.Container components;

		private string defaultServer;
		private string defaultUser;
		private string defaultDatabase;
		private WindowsForms.Label lblPassword;
		private WindowsForms.Label lblUser;
		private AuthenticationMethod defaultAuthenticationMethod;
		/// <summary>
		/// Replaced on every Connect click before connecting, so after a failed attempt Server
		/// returns the new, unconnected object rather than the earlier one.
		/// </summary>
		private SQLDMO.SQLServer server;
		public delegate void DatabaseSelectedEventHandler(object sender, System.EventArgs e);
		public event DatabaseSelectedEventHandler DatabaseSelected;

		public SqldmoDatabaseChooser() {
      InitializeComponent();
			server = new SQLDMO.SQLServerClass();
		}



		[System.ComponentModel.Description("Default Server")]
		[System.ComponentModel.Category("Default Values")]
		[System.ComponentModel.Browsable(true)]
		public virtual string DefaultServer {
			get { return defaultServer; }
			set { defaultServer = value; }
		}

		[System.ComponentModel.Description("Windows Authentication or SQL Server Authentication")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Default Values")]
		public virtual AuthenticationMethod DefaultAuthenticationMethod {
			get { return defaultAuthenticationMethod; }
			set { defaultAuthenticationMethod = value; }
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Default Values")]
		[System.ComponentModel.Description("Default user for connection")]
		public virtual string DefaultUser {
			get { return defaultUser; }
			set { defaultUser = value; }
		}
		[System.ComponentModel.Category("Default Database")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Default database")]
		public virtual string DefaultDatabase {
			get { return defaultDatabase; }
			set { defaultDatabase = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public SQLDMO.SQLServer Server {
			get { return server; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ServerName {
			get { return cbServers.Text; }
		}

		[System.ComponentModel.Browsable(false)]
		public AuthenticationMethod Authentication {
			// Only the Windows radio button is tested, so any state where it is unchecked reports
			// SQL Server authentication.
			get {
				AuthenticationMethod am;

				if (rdWindowsAuthentication.Checked) {
					am = AuthenticationMethod.WindowsAuthentication;
				}
				else {
					am = AuthenticationMethod.SqlServerAuthentication;
				}

				return am;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string User {
			get { return txtUser.Text; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Password {
			get { return txtPassword.Text; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Database {
			get { return cbDatabases.Text; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SqldmoDatabaseChooser));
			this.rdSqlServerAuthentication = new WindowsForms.RadioButton();
			this.rdWindowsAuthentication = new WindowsForms.RadioButton();
			this.btnConnect = new WindowsForms.Button();
			this.cbDatabases = new WindowsForms.ComboBox();
			this.label7 = new WindowsForms.Label();
			this.txtPassword = new WindowsForms.TextBox();
			this.lblPassword = new WindowsForms.Label();
			this.txtUser = new WindowsForms.TextBox();
			this.lblUser = new WindowsForms.Label();
			this.cbServers = new WindowsForms.ComboBox();
			this.label3 = new WindowsForms.Label();
			this.SuspendLayout();
			// 
			// rdSqlServerAuthentication
			// 
			resources.ApplyResources(this.rdSqlServerAuthentication, "rdSqlServerAuthentication");
			this.rdSqlServerAuthentication.Name = "rdSqlServerAuthentication";
			this.rdSqlServerAuthentication.CheckedChanged += new System.EventHandler(this.rdSqlServerAuthentication_CheckedChanged);
			// 
			// rdWindowsAuthentication
			// 
			resources.ApplyResources(this.rdWindowsAuthentication, "rdWindowsAuthentication");
			this.rdWindowsAuthentication.Checked = true;
			this.rdWindowsAuthentication.Name = "rdWindowsAuthentication";
			this.rdWindowsAuthentication.TabStop = true;
			this.rdWindowsAuthentication.CheckedChanged += new System.EventHandler(this.rdWindowsAuthentication_CheckedChanged);
			// 
			// btnConnect
			// 
			resources.ApplyResources(this.btnConnect, "btnConnect");
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// cbDatabases
			// 
			resources.ApplyResources(this.cbDatabases, "cbDatabases");
			this.cbDatabases.DropDownStyle = WindowsForms.ComboBoxStyle.DropDownList;
			this.cbDatabases.Name = "cbDatabases";
			this.cbDatabases.TextChanged += new System.EventHandler(this.cbDatabases_TextChanged);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Name = "txtPassword";
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// txtUser
			// 
			resources.ApplyResources(this.txtUser, "txtUser");
			this.txtUser.Name = "txtUser";
			// 
			// lblUser
			// 
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.Name = "lblUser";
			// 
			// cbServers
			// 
			resources.ApplyResources(this.cbServers, "cbServers");
			this.cbServers.Name = "cbServers";
			this.cbServers.TextChanged += new System.EventHandler(this.cbServers_TextChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// SqldmoDatabaseChooser
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.rdSqlServerAuthentication);
			this.Controls.Add(this.rdWindowsAuthentication);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.cbDatabases);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.cbServers);
			this.Controls.Add(this.label3);
			this.Name = "SqldmoDatabaseChooser";
			this.Load += new System.EventHandler(this.SqldmoDatabaseChooser_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private void EnableUserPasswordControls() {

			if (rdSqlServerAuthentication.Checked) {
				lblUser.Enabled = true;
				lblPassword.Enabled = true;
				txtUser.Enabled = true;
				txtPassword.Enabled = true;
			}
			else {
				lblUser.Enabled = false;
				lblPassword.Enabled = false;
				txtUser.Enabled = false;
				txtPassword.Enabled = false;
			}
		}


		private void SqldmoDatabaseChooser_Load(object sender, System.EventArgs e) {

			// Any value other than SqlServerAuthentication selects Windows authentication.
			if (defaultAuthenticationMethod == AuthenticationMethod.SqlServerAuthentication) {
				rdSqlServerAuthentication.Checked = true;
			}
			else {
				rdWindowsAuthentication.Checked = true;
			}

			// Only the user name has a default; the password box is never prefilled.
			txtUser.Text = DefaultUser;
			// Called directly because the designer already checks the Windows button, and setting
			// Checked to true again raises no CheckedChanged event to update the controls.
			EnableUserPasswordControls();


			// The NameList is 1-based, so the loop runs from 1 through Count inclusive.
			SQLDMO.NameList nl = server.Application.ListAvailableSQLServers();
			for (int i = 1; i <= nl.Count; i++) {
				string s = nl.Item(i);
				cbServers.Items.Add(s);
			}
			// Writes the default into the editable text rather than selecting a list item, so it
			// works even when enumeration did not find that server.
			cbServers.SelectedText = defaultServer;

			// The database list stays disabled until a Connect succeeds.
			cbDatabases.Enabled = false;

		}

		private void rdWindowsAuthentication_CheckedChanged(object sender, System.EventArgs e) {
			EnableUserPasswordControls();
		}

		private void rdSqlServerAuthentication_CheckedChanged(object sender, System.EventArgs e) {
			EnableUserPasswordControls();
		}

		private void btnConnect_Click(object sender, System.EventArgs e) {

			// Clearing and disabling first ensures that a failed connection never leaves the list
			// from an earlier server.
			cbDatabases.Items.Clear();
			cbDatabases.Enabled = false;

			try {
				server.DisConnect();
				server = new SQLDMO.SQLServerClass();
				if (rdWindowsAuthentication.Checked) {
					server.LoginSecure = true;
				}
				else {
					server.LoginSecure = false;
				}
				server.AutoReConnect = true;



				server.Connect(cbServers.Text, txtUser.Text, txtPassword.Text);

				foreach (SQLDMO.Database db in server.Databases) {
					cbDatabases.Items.Add(db.Name);
				}

				if (!string.IsNullOrEmpty(defaultDatabase)) {
					// FindString returns the first item that starts with the text, ignoring case,
					// so a default of "sales" could select "SalesArchive" if that item comes
					// first.
					int i = cbDatabases.FindString(defaultDatabase);
					if (i >= 0) {
						// Changing the selection changes the text, which raises DatabaseSelected
						// through cbDatabases_TextChanged.
						cbDatabases.SelectedIndex = i;
					}
				}
				cbDatabases.Enabled = true;

			}
			catch (System.Exception ex) {
				// On failure the database list stays empty and disabled.
				ErrorHandler.ReportException(ex, Strings.SqldmoDatabaseChooser_Error_Connecting, Strings.General_Database_Error);
			}
		}

		private void cbServers_TextChanged(object sender, System.EventArgs e) {
			// Any edit to the server name invalidates the listed databases, so the user must
			// connect again.
			cbDatabases.Items.Clear();
			cbDatabases.Enabled = false;
		}

		private void cbDatabases_TextChanged(object sender, System.EventArgs e) {
			// Fires only for non-empty text, so clearing the list does not raise DatabaseSelected.
			if (cbDatabases.Text.Length > 0 && DatabaseSelected != null) {
				DatabaseSelected(this, new System.EventArgs());
			}
		}
	}
}
#pragma warning restore 1591
