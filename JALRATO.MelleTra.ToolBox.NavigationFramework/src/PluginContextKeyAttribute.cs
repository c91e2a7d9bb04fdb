using System;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Only parameters can carry this attribute; ExecuteCommand reads it to pick the context key
	/// for a plugin method argument.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class PluginContextKeyAttribute : Attribute
	{
		/// <summary>
		/// The name of the plugin context key.
		/// </summary>
		private string keyName;

        /// <summary>
        /// The name of the plugin context key.
        /// </summary>
        public string KeyName
        {
            get
            {
                return keyName;
            }
        }

	    /// <summary>
	    /// The name is kept as given, with no null or empty check; a null name would make the key
	    /// lookup in ExecuteCommand fail as missing.
	    /// </summary>
	    public PluginContextKeyAttribute(string keyName)
		{
			this.keyName = keyName;
		}
	}
}
