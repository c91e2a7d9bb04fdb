using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Represents an item in a context menu.
	/// </summary>
	[XmlType("MenuItem")]
	public class ContextMenuItem
	{
		#region Private Member Variables

		/// <summary>
		/// The text to display on the context menu for the item
		/// </summary>
		private string text;

		/// <summary>
		/// The method which is to be executed when this command is run
		/// </summary>
		private string method;

		/// <summary>
		/// The module where this context method is located
		/// </summary>
		private string module;

		/// <summary>
		/// Determines if this context menu command will affect
		/// the existing node in a TreeView, so that the TreeNode
		/// can be refreshed.
		/// </summary>
		private RefreshType refreshType;

		#endregion

		#region Public Properties

		/// <summary>
		/// Provides access to the text for this context menu item.
		/// </summary>
		[XmlAttribute("text")]
		public string Text
		{
			get {return text;}
			set {text = value;}
		}

		/// <summary>
		/// Provides access to the name of the module where the method
		/// for this context menu item is located
		/// </summary>
		[XmlAttribute("module")]
		public string Module
		{
			get {return module;}
			set {module = value;}
		}

		/// <summary>
		/// Provides access to the name of the method which will be executed
		/// when the context menu item is selected
		/// </summary>
		[XmlAttribute("method")]
		public string Method
		{
			get {return method;}
			set {method = value;}
		}

		/// <summary>
		/// Determines if this context menu command will affect
		/// the existing node in a TreeView, so that the TreeNode
		/// can be refreshed.
		/// </summary>
		[XmlAttribute("refresh")]
		public RefreshType Refresh
		{
			get {return refreshType;}
			set {refreshType = value;}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes this context menu command.
		/// </summary>
		public ContextMenuItem ()
		{
			refreshType = RefreshType.NoRefresh;
		}

		#endregion

		#region Execution and Refresh

		/// <summary>
		/// Takes a fully qualified method name, e.g. JALRATO.MelleTra.Core.SEMSoftware.DevPlan.EditCountryPlan
		/// and breaks it into a NameSpace "JALRATO.MelleTra.Core.SEMSoftware.DevPlan"
		/// and a method name - "EditCountryPlan"
		/// </summary>
		/// <param name="method">The method name in e.g.
		/// JALRATO.MelleTra.Core.SEMSoftware.DevPlan.EditCountryPlan
		/// </param>
		/// <param name="nameSpace">The NameSpace portion of the string</param>
		/// <param name="methodName">The method name portion of the string</param>
		private void SplitName (string method, out string nameSpace, out string className, out string methodName)
		{
			// For example, "A.B.Cls.Run" splits to four parts, giving namespace "A.B", class "Cls"
			// and method "Run".
			string[] parts = method.Split('.');
			int partsNum = parts.Length;

			// If only 2 values are contained in the split, or 0
			// there is an error in the format of the method name
			if (partsNum < 3)
			{
				// With fewer than three parts, all outputs are null, and ExecuteCommand treats a
				// null namespace as a badly formed method name.
				nameSpace = null;
				className = null;
				methodName = null;
			}
			else
			{
				// The last entry will always contain the name of the method
				methodName = parts[partsNum-1];

				// The second last entry will always contain the name of the type
				className = parts[partsNum-2];

				// The rest of the entries make up the namespace
				nameSpace = "";
				// This rebuilds the namespace from every part except the last two, putting dots
				// only between parts so there is no leading dot.
				for(int i = 0; i<partsNum-2; i++)
				{
					if (nameSpace.Length > 0)
					{
						nameSpace += '.';
					}
					nameSpace += parts[i];
				}
			}
		}

		/// <summary>
		/// Attempts to see if the specified module is already loaded,
		/// as having two copies of the same assembly can cause big
		/// problems if objects from one assembly try to talk to those
		/// of another.
		/// </summary>
		/// <param name="module"></param>
		private Assembly LoadAssembly(string assemblyName)
		{
			// See if the assembly has already been loaded in the current
			// application domain
			Assembly[] loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach (Assembly loadedAssembly in loadedAssemblies)
			{
				// The comparison is on the simple name and is case-sensitive, so version and
				// culture are ignored and the first match found is used.
				if (loadedAssembly.GetName().Name == assemblyName)
				{
					return loadedAssembly;
				}
			}

			// The assembly hasn't already been loaded, so load it
			return Assembly.Load(assemblyName);
		}

		/// <summary>
		/// Executes the command for this ContextMenuItem and handles
		/// any updating to the TreeView that is required as a result.
		/// </summary>
		public void ExecuteCommand(System.Windows.Forms.TreeNode node)
		{
			try
			{
				// Check that the necessary variables for execution were set
				if (method == null)
				{
					// Configuration errors are thrown here so the catch at the end reports them to
					// the user instead of letting them escape the menu handler.
					ConfigurationException ex = new ConfigurationException(string.Format(Strings.ContextMenuItem_Error_Missing_Method,text));
					throw ex;
				}
				if (module == null)
				{
					ConfigurationException ex = new ConfigurationException(string.Format(Strings.ContextMenuItem_Error_Missing_Module,text));
					throw ex;
				}

				// The method variable contains the fully qualified name of the method,
				// e.g. JALRATO.MelleTra.Core.SEMSoftware.DevPlan.AoIaspx.Add
				// To execute it, we need to know the namespace and the type to instantiate,
				// as well as the name of the method itself

				// Split the string into a namespace, class name and a method
				string nameSpace;
				string className;
				string methodName;
				SplitName(method,out nameSpace, out className, out methodName);
				// The node's Tag is expected to hold a NodeContext; if it does not, nc is null and
				// any use of it below fails into the catch block.
				NodeContext nc = node.Tag as NodeContext;

				// If the method name variable constains a valid value, we have the method,
				// namespace and class to instantiate and execute the method in
				if (nameSpace != null) 
				{
					// Use the namespace and method name to instantiate the object
					// that contains the method, instantiate it, and run the required method
					// and returns its value
					// Instantiate this type

					// Create an instance of the class containing our method
					Assembly assembly = LoadAssembly(module);
					if (assembly == null)
					{
						ConfigurationException ex = new ConfigurationException(string.Format(Strings.ContextMenuItem_Error_Loading_Assembly,module));
						throw ex;
					}

					// The type lookup ignores case but does not throw, so a wrong name produces a
					// null type that is reported below.
					Type type = assembly.GetType(nameSpace + '.' + className,false,true);
					if (type == null)
					{
						ConfigurationException ex = new ConfigurationException(string.Format(Strings.ContextMenuItem_Error_Incorrect_Type, className, module));
						throw ex;
					}

					// Create an instance of the type
					object instance = assembly.CreateInstance(type.FullName);

					// Get the method we want to run
					MethodInfo methodInfo = type.GetMethod(methodName);
					if (methodInfo == null)
					{
						ConfigurationException ex = new ConfigurationException(
							string.Format(Strings.ContextMenuItem_Error_Incorrect_Method_Name, methodName, className));
						throw ex;
					}

					// Get the parameters for the method we are going to run
					ParameterInfo[] parameterInfo = methodInfo.GetParameters();
					// One argument slot is filled for each declared parameter, in declaration
					// order, to match the method's signature.
					object[] prms = new object[parameterInfo.Length];

					// Get the parameters required by this method from the
					// supplied parameter hash table
					for (int paramCount = 0 ; paramCount < parameterInfo.Length ; paramCount++)
					{
						ParameterInfo param = parameterInfo[paramCount];
						// dataSource must send a datasource to the method -- always
						if (param.Name == "datasource")
						{
							// inject database into this method call
							prms[paramCount] ="SEMCoS_Database";
						}
						else
						{
							string keyName;
							// See if it has a custom attribute to indicate it contains a special plugin context key name
							PluginContextKeyAttribute[] keyAttributes = (PluginContextKeyAttribute[])param.GetCustomAttributes(typeof(PluginContextKeyAttribute), false);
							// The attribute's key name is used only when exactly one is present;
							// otherwise the parameter's own name is the key.
							if (keyAttributes != null && keyAttributes.Length == 1)
							{
								keyName = keyAttributes[0].KeyName;
							}
							else
							{
								// No special key name, so just try and use the parameter name
								keyName = param.Name;
							}

							// Check it contained that key - otherwise we won't
							// be able to run the method properly
							if (nc.ItemContext.Keys != null &&
								nc.ItemContext.Keys[keyName] != null)
							{
								// A key whose value is null counts as missing, so a null argument
								// can never be passed from the context.
								prms[paramCount] = nc.ItemContext.Keys[keyName];
							}
							else
							{
								// The first argument is the short message, and the second names
								// the parameter, class and method.
								ConfigurationException ex = new ConfigurationException(
									Strings.ContextMenuItem_Error_Missing_Parameter, 
									string.Format(Strings.ContextMenuItem_Error_Incorrect_Parameters, param.Name, className, methodName));
								throw ex;
							}
						}
					}

					// Invoke the method
					type.InvokeMember(methodName,BindingFlags.InvokeMethod|BindingFlags.Instance|BindingFlags.Public,
                        null,instance,prms);

					// Trigger the refresh of the tree if required
					switch(refreshType)
					{
						// The refresh happens only after the invoke returns without an exception,
						// so a failed command leaves the tree as it was.
						case RefreshType.RefreshNode:
                            // refresh this node
                            nc.TreeItem.RefreshNode(node);
						break;

						case RefreshType.RefreshParentNode:
							// Refresh the parent node
							NodeContext parentNc = node.Parent.Tag as NodeContext;
							if (parentNc != null)
							{
								parentNc.TreeItem.RefreshNode(node.Parent);
							}
						break;

						case RefreshType.NoRefresh:
							// Don't do anything
						break;
					}
				}
				else
				{
					ConfigurationException ex = new ConfigurationException(
						string.Format(Strings.ContextMenuItem_Error_Incorrect_Method, text),
						string.Format(Strings.ContextMenuItem_Error_Incorrect_Method_Ext, method));
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Every failure in this method, whether from configuration, reflection or the
				// invoked command, ends here; nothing is rethrown to the caller.
				ErrorHandler.ReportException(ex,Strings.ContextMenuItem_Error_Executing);
			}
		}

		/// <summary>
		/// Tiny class that stores a TreeNode, its ContextMenuItem
		/// and the NodeContext associated with it. Used so the refreshing can
		/// take place after the Main application has returned from
		/// executing the context menu command.
		/// </summary>
		public class TreeContext
		{
			private TreeNode node;
			private ContextMenuItem menuItem;

			/// <summary>
			/// Provides access to the treenode that was modifed by a call to "ExectueCommand".
			/// </summary>
			public TreeNode Node
			{
				get { return node; }
			}

			/// <summary>
			/// Provides access to the context menu item that was executed.
			/// </summary>
			public ContextMenuItem MenuItem
			{
				get { return menuItem;}
			}

			/// <summary>
			/// Initializes the TreeContext object.
			/// </summary>
			/// <param name="node">The Node whose context menu item was
			/// selected and executed</param>
			/// <param name="menuItem">The Context Menu item that was executed</param>
			public TreeContext(TreeNode node, ContextMenuItem menuItem)
			{
				this.node = node;
				this.menuItem = menuItem;
			}
		}
		#endregion
	}

	/// <summary>
	/// The values start at 1, so a default(RefreshType) of 0 matches none of the cases in the
	/// switch, and the constructor sets NoRefresh explicitly for that reason.
	/// </summary>
	public enum RefreshType
	{
		/// <summary>
		/// No refresh should be done on the node that owns
		/// this context menu item.
		/// </summary>
		NoRefresh = 1,

		/// <summary>
		/// The node that owns this context menu item should be refreshed.
		/// </summary>
		RefreshNode = 2,

		/// <summary>
		/// The parent of the node that owns this context menu item
		/// should be refreshed.
		/// </summary>
		RefreshParentNode = 3
	}

}
