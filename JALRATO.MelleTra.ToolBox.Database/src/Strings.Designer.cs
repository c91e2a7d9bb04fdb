namespace JALRATO.MelleTra.ToolBox.Database
{
	/// <summary>
	/// Strongly-typed resource class for the database helper strings.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Strings
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal Strings()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager manager = new System.Resources.ResourceManager("JALRATO.MelleTra.ToolBox.Database.Strings", typeof(Strings).Assembly);
					resourceMan = manager;
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string DBHelper_Connection_Info
		{
			get { return ResourceManager.GetString("DBHelper_Connection_Info", resourceCulture); }
		}

		internal static string DBHelper_Error_Database
		{
			get { return ResourceManager.GetString("DBHelper_Error_Database", resourceCulture); }
		}

		internal static string DBHelper_Error_Loading_Data
		{
			get { return ResourceManager.GetString("DBHelper_Error_Loading_Data", resourceCulture); }
		}
	}
}
