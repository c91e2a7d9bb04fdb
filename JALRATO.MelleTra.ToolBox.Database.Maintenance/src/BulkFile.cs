/*
 * Describes an update step that carries a file name and a constraint-check flag; running the step
 * reads neither value, does not use the server and reports success.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for BulkFile.
	/// </summary>
	public class BulkFile : UpdateStep
	{
		#region Variables declaration
		string filename;
		/// <summary>
		/// Starts false, so constraint checking stays off unless the property is set.
		/// </summary>
		bool checkContraints = false;
		#endregion

		#region Properties
		public string Filename
		{
			set { filename = value; }
			get { return filename; }
		}

		public bool CheckContraints
		{
			set { checkContraints = value; }
			get { return checkContraints; }
		}
		#endregion

		#region Constructors
		public BulkFile()
		{
		}
		#endregion
		#region Overriden Methods
		public override UpdateStep.StepResult ExecuteStep( SQLDMO.SQLServer server )
		{
			return UpdateStep.StepResult.Success;
		}
		#endregion
	}
}
