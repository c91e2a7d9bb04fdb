using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// One step of an UpdateBatch, run on the batch's server inside the batch's transaction.
	/// The XmlInclude lets the batch's XML array hold the kinds of step.
	/// </summary>
	[XmlInclude(typeof(BulkFile))]
	public abstract class UpdateStep
	{
		public enum StepResult
		{
			Error = -1,
			Success = 0
		}

		private bool continueOnError = false;

		/// <summary>
		/// A failing step with this set does not stop the batch
		/// </summary>
		public bool ContinueOnError
		{
			get { return continueOnError; }
			set { continueOnError = value; }
		}

		public UpdateStep()
		{
		}

		public abstract StepResult ExecuteStep(SQLDMO.SQLServer server);
	}
}
