using System;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
	/// <summary>
	/// Generic list editor for one kind of lookup category. CategoryType must be an ICategory,
	/// because the handlers cast New() results and selected items between the two.
	/// </summary>
	public class EditCategoriesForm<CategoryType> : EditCategoriesFormBase
	{
		private ICategoryBll<CategoryType> categoryBll = null;

		#region public properties
		//title of the form (that is usually the name of the category that is being edited)
		private string title = "";
		//text of label that indicates the name of the category that is being edited
		private string nameLabelText = "";

		/// <summary>
		/// Get/set title of the form (that is usually the name of the category that is being edited)
		/// </summary>
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}

		/// <summary>
		/// Get/set text of label that indicates the name of the category that is being edited
		/// </summary>
		public string NameLabelText
		{
			get
			{
				return nameLabelText;
			}
			set
			{
				nameLabelText = value;
			}
		}
		
		#endregion

		//elements in the selection list, retrieved with the
		//RetrieveAll method of the category Bll object.
		private System.ComponentModel.BindingList<CategoryType> categoryList = new System.ComponentModel.BindingList<CategoryType>();

		public EditCategoriesForm()
		{
		}

		/// <summary>
		/// Handlers are wired only here, so a form built with the parameterless constructor has no
		/// working buttons and loads no list.
		/// </summary>
		public EditCategoriesForm(ICategoryBll<CategoryType> categoryBll)
		{
			this.categoryBll = categoryBll;

			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnUpdate.Click += new EventHandler(btnUpdate_Click);
			btnDelete.Click += new EventHandler(btnDelete_Click);

			lstCategories.SelectedIndexChanged += new System.EventHandler(this.lstCategories_SelectedIndexChanged);
			this.Load += new System.EventHandler(this.EditCategoriesForm_Load);
		}

		///<summary>
		///Check that the mandatory fields are filled in correctly
		///if not, it displays a message box explaining that 
		///an error has been found
		///</summary>
		///<returns></returns>
		private bool ValidateForm(int ownIndex)
		{
			bool ret = true;

			if (!ValidateName(ownIndex))
			{
				ret=false;
			}
			
			if (!ret)
			{
				MessageBox.Show(this, Strings.General_Error_Correct_Data ,Strings.General_Validation_Error,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			return ret;
		}

		/// <summary>
		/// Removes the errors that are shown in the form.
		/// </summary>
		private void ResetError()
		{
			errorProvider1.SetError(txtName,"");
		}

		///<summary>
		///Check that the mandatory fields are filled in correctly
		///and sets an error in the error provider
		///</summary>
		///<param name="ownIndex">The list index of the item being updated, or -1 when adding.</param>
		///<returns></returns>
		private bool ValidateName(int ownIndex)
		{
			bool ret = true;
			if (txtName.Text == "")
			{
				errorProvider1.SetError(txtName,Strings.EditCategoriesForm_Error_No_Name);
				ret = false;
			}
			else
			{
				// A duplicate name is matched exactly against the names shown in the list; the item
				// being updated does not count against its own name.
				int existingIndex = lstCategories.FindStringExact(txtName.Text);
				if (existingIndex >= 0 && existingIndex != ownIndex)
				{
					errorProvider1.SetError(txtName,Strings.EditCategoriesForm_Error_Name_Exists);
					ret = false;
				}
				else
				{
					errorProvider1.SetError(txtName,"");
				}
			}
			return ret;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (ValidateForm(-1))
			{
				ICategory item = categoryBll.New() as ICategory;
				item.Name = txtName.Text;
				item.Code = txtCode.Text;
				item.Comments = txtComments.Text;

				// The item is put into the bound list only after Save succeeds, so a failed save
				// leaves the list unchanged and keeps the typed text.
				if (categoryBll.Save((CategoryType)item))
				{
					categoryList.Add((CategoryType)item);
					// The selection is cleared before Reset. Otherwise SelectedIndexChanged could
					// load an existing item back into the fields that Reset has just emptied.
					lstCategories.SelectedIndex = -1;
					Reset();
				}
			}
		}

		/// <summary>
		/// Clear the entry controls in the form.
		/// </summary>
		private void Reset()
		{
			txtName.Text = "";
			txtCode.Text = "";
			txtComments.Text = "";
			btnDelete.Enabled = false;

			btnUpdate.Enabled = false;
			ResetError();
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			ICategory currentCategory = lstCategories.SelectedItem as ICategory;
			if (currentCategory != null)
			{
				if (!ValidateForm(lstCategories.SelectedIndex))
				{
					return;
				}

				string oldName = currentCategory.Name;
				string oldCode = currentCategory.Code;
				string oldComments = currentCategory.Comments;
				currentCategory.Name = txtName.Text;
				currentCategory.Code = txtCode.Text;
				currentCategory.Comments = txtComments.Text;

				if (!categoryBll.Save((CategoryType)currentCategory))
				{
					// Put the stored values back so the bound list keeps showing what is saved.
					currentCategory.Name = oldName;
					currentCategory.Code = oldCode;
					currentCategory.Comments = oldComments;
				}
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			ICategory currentCategory = lstCategories.SelectedItem as ICategory;
			if (currentCategory != null)
			{
				// The item is removed from the list only after the Bll delete succeeds.
				if (categoryBll.Delete((CategoryType)currentCategory))
				{
					categoryList.Remove((CategoryType)currentCategory);

					lstCategories.SelectedIndex = -1;
					Reset();
				}
			}
		}

		/// <summary>
		/// When Form loads, it fills in the selection list with all the elements available in the picklist.
		/// If title and nameLabelText properties have been defined, it initializes
		/// the corresponding controls in the form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EditCategoriesForm_Load(object sender, EventArgs e)
		{
			if (categoryBll != null)
			{
				// The list is filled before it is bound, so the ListBox gets its items in one
				// pass. DisplayMember and ValueMember rely on the Name and ID properties of
				// CategoryType.
				categoryBll.RetrieveAll(categoryList);
				lstCategories.DataSource = categoryList;
				lstCategories.DisplayMember = "Name";
				lstCategories.ValueMember = "ID";

				// Binding selects the first item by default. Clearing the selection here opens the
				// form in add mode, with Update and Delete disabled.
				lstCategories.SelectedIndex = -1;
				Reset();
			}

			//sets what has been defined in the properties
			//in the form itself.
			if (title.Length > 0)
			{
				this.Text = title;
			}
			if (nameLabelText.Length > 0)
			{
				lblName.Text = nameLabelText;
			}
		}

		/// <summary>
		/// When an item in the select list has been selected, display
		/// it in the information window below.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
		{
			ICategory currentCategory = lstCategories.SelectedItem as ICategory;
			// A null selection, such as SelectedIndex -1, leaves the fields as they are. This lets
			// Reset clear them without this handler filling them again.
			if (currentCategory != null)
			{
				txtName.Text = currentCategory.Name;
				txtCode.Text = currentCategory.Code;
				txtComments.Text = currentCategory.Comments;

				btnDelete.Enabled = true;
				btnUpdate.Enabled = true;
				ResetError();
			}	
		}
	}
}
