using System;
using System.Resources;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox
{
/// <summary>
/// Tool to manage localized routines throughout the MelleTraPackage
/// </summary>
public class Localizer
{
	private static Localizer instance;
	private Hashtable stringManagers = new Hashtable();

	/// <summary>
	/// Constructor of the Localizer class
	/// </summary>
	public Localizer()
	{
	}

	/// <summary>
	/// Returns the instance of the Localizer
	/// </summary>
	/// <returns>the Localizer currently in memory</returns>
	public static Localizer GetInstance() 
	{
		if (instance == null) 
		{
			instance = new Localizer();
		}
		return instance;
	}

	/// <summary>
	/// Adds a resourceManager to the localizer
	/// </summary>
	/// <param name="assembly">The assembly for which we require a resource manager</param>
	/// <returns>the newly created resource manager</returns>
	private StringManager AddResourceManager(Assembly assembly)
	{
		// With no matching table, Localized stays false and neutral text is returned unchanged.
		StringManager sm = new StringManager(false, null);
		foreach (string name in assembly.GetManifestResourceNames()) 
		{
			// Only a resource named after the assembly with a ".Strings.resources" suffix counts,
			// and the first match wins.
			if (name.EndsWith(assembly.GetName().Name + ".Strings.resources"))
			{
				// ResourceManager takes the base name without the ".resources" extension.
				string baseName = name.Replace(".resources", "");
				ResourceManager rm = new ResourceManager(baseName, assembly);
				sm = new StringManager(true, rm);
				break;
			}
		}
		// The manager is cached even when no table was found, so each assembly's resource names
		// are scanned only once.
		stringManagers.Add(assembly, sm);
		return sm;
	}

	/// <summary>
	/// Gets a localized string from an assembly's resources
	/// </summary>
	/// <param name="neutral">the string to look for </param>
	/// <param name="assembly">the assembly to be looked in</param>
	/// <returns>the localized string in the correct language</returns>
	public string GetLocalizedString(string neutral, Assembly assembly)
	{
		string localized;

		StringManager sm =  (StringManager)stringManagers[assembly];
		if (sm == null)
		{
			sm = AddResourceManager(assembly);
		}
		if (sm.Localized) 
		{
			// GetString returns null when the key is missing; the neutral text is used then.
			localized = sm.ResourceManager.GetString(neutral) ?? neutral;
		}
		else 
		{
			localized = neutral;
		}
		return localized;
	}

	/// <summary>
	/// Gets a localized string from the calling assembly
	/// </summary>
	/// <param name="neutral">the string to look for </param>
	/// <returns>the localized string in the correct language</returns>
	public static string GetLocalizedString(string neutral)
	{
		// The table is chosen by the assembly whose code called this method, so each component
		// gets its own strings without passing itself in.
		Assembly assembly = Assembly.GetCallingAssembly();
		return Localizer.GetInstance().GetLocalizedString(neutral, assembly);
	}

	private class StringManager 
	{
		private bool localized;
		private ResourceManager rm;

		public ResourceManager ResourceManager 
		{
			get 
			{
				return rm;
			}
		}

		public bool Localized 
		{
			get 
			{
				return localized;
			}
		}

		/// <summary>
		/// Constructor of the StringManager class
		/// </summary>
		public StringManager(bool localized, ResourceManager rm) 
		{
			this.localized = localized;
			this.rm = rm;
		}
	} 	
} 	

} //end of namespace JALRATO.MelleTra.ToolBox
