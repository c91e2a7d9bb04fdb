/*
 * Lays out a fixed-size dialog with no control box that stays off the taskbar and opens centred on
 * its parent, so the Close button is the way to leave it. The controls a subclass fills and reads
 * are protected, and the labels for code and comments are private. The error provider is created
 * in the components container.
 */
using System;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
	/// <summary>
	/// The form and controls of EditCategoriesForm: the list of categories, the name, code and
	/// comments of the selected one, and the Add, Update, Delete and Close buttons. Only the Close
	/// button is handled here; EditCategoriesForm wires the others. The layout is built in code,
	/// so the form needs no resources.
	/// </summary>
	public class EditCategoriesFormBase : Form
	{
		#region Fields
		protected System.Windows.Forms.ListBox lstCategories;
		protected System.Windows.Forms.Label lblName;
		protected System.Windows.Forms.TextBox txtName;
		protected System.Windows.Forms.TextBox txtCode;
		protected System.Windows.Forms.TextBox txtComments;
		protected System.Windows.Forms.Button btnAdd;
		protected System.Windows.Forms.Button btnUpdate;
		protected System.Windows.Forms.Button btnDelete;
		protected System.Windows.Forms.Button btnQuit;
		protected System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lblCustomCode;
		private System.Windows.Forms.Label lblComments;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		public EditCategoriesFormBase()
		{
			InitializeComponent();
		}
		#endregion

		#region Event Handlers
		private void btnQuit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Build Form
		/// <summary>
		/// components holds errorProvider1, so disposing it also releases the provider; the child
		/// controls are released by base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lstCategories = new System.Windows.Forms.ListBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblCustomCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.lblComments = new System.Windows.Forms.Label();
			this.txtComments = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// lstCategories
			// 
			this.lstCategories.FormattingEnabled = true;
			this.lstCategories.Location = new System.Drawing.Point(12, 12);
			this.lstCategories.Name = "lstCategories";
			this.lstCategories.Size = new System.Drawing.Size(416, 134);
			this.lstCategories.TabIndex = 0;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 159);
			this.lblName.Name = "lblName";
			this.lblName.TabIndex = 1;
			this.lblName.Text = Strings.General_Name;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(130, 156);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(280, 20);
			this.txtName.TabIndex = 2;
			// 
			// lblCustomCode
			// 
			this.lblCustomCode.AutoSize = true;
			this.lblCustomCode.Location = new System.Drawing.Point(12, 185);
			this.lblCustomCode.Name = "lblCustomCode";
			this.lblCustomCode.TabIndex = 3;
			this.lblCustomCode.Text = "Code";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(130, 182);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(120, 20);
			this.txtCode.TabIndex = 4;
			// 
			// lblComments
			// 
			this.lblComments.AutoSize = true;
			this.lblComments.Location = new System.Drawing.Point(12, 211);
			this.lblComments.Name = "lblComments";
			this.lblComments.TabIndex = 5;
			this.lblComments.Text = "Comments";
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(130, 208);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComments.Size = new System.Drawing.Size(280, 60);
			this.txtComments.TabIndex = 6;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(12, 282);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 7;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(93, 282);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(75, 23);
			this.btnUpdate.TabIndex = 8;
			this.btnUpdate.Text = "Update";
			this.btnUpdate.UseVisualStyleBackColor = true;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(174, 282);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 9;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			// 
			// btnQuit
			// 
			this.btnQuit.Location = new System.Drawing.Point(353, 282);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(75, 23);
			this.btnQuit.TabIndex = 10;
			this.btnQuit.Text = "Close";
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// EditCategoriesFormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// Text comes before ClientSize, so the caption takes none of the client area.
			this.Text = "Edit Categories";
			this.ClientSize = new System.Drawing.Size(440, 317);
			this.ControlBox = false;
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.txtComments);
			this.Controls.Add(this.lblComments);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblCustomCode);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lstCategories);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "EditCategoriesFormBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
