using System.Configuration;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Database;


namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for ModuleConfiguration.
	/// </summary>
	public class ModuleConfiguration
	{
		#region Variables declaration
		JALRATO.MelleTra.ToolBox.Configuration config = JALRATO.MelleTra.ToolBox.Configuration.GetInstance();
		#endregion

		#region singleton
		/// <summary>
		/// This object is created when the class is first used, and GetInstance always returns this
		/// same object.
		/// </summary>
		public static ModuleConfiguration instance = new ModuleConfiguration();

		public static ModuleConfiguration GetInstance()
		{
			return instance;
		}
		#endregion

		/// <summary>
		/// Default constructor <code>ModuleConfiguration</code>
		/// </summary>
		public ModuleConfiguration()
		{
		}

		/// <summary>
		/// Method <code>GetLastProfileFile</code>
		/// </summary>
		/// <returns>last profile used</returns>
		public string GetLastProfileFile()
		{
			string profile = config.Get( "DBImportExport", "LastProfileFile", "" );
			// An empty stored value means no profile was recorded. The DefaultProfileFile setting
			// is then used, and if that is also absent, default.ipf is used.
			if ( profile.Length == 0 )
			{
				profile = config.Get( "DBImportExport", "DefaultProfileFile", "default.ipf");
			}
			return profile;
		}

		/// <summary>
		/// Method <code>SetLastProfileFile</code>
		/// </summary>
		/// <param name="filename">last profile used</param>
		public void SetLastProfileFile( string filename )
		{
			// This writes to the same section and key that GetLastProfileFile reads first, so the
			// next call returns this file name.
			config.Set( "DBImportExport", "LastProfileFile" , filename );
		}
	}
}
