// Stand-in for SourceGrid 2's models: the data model of a cell (whether it can be edited), the
// visual models (how a cell is drawn) and the behaviour models (what a cell does on a click, a
// double click or a change of value). Only the members the project calls.
using System.Drawing;

namespace SourceGrid2.DataModels
{
	/// <summary>
	/// The editing side of a cell
	/// </summary>
	public interface IDataModel
	{
		/// <summary>
		/// Whether the user can change the cell's value
		/// </summary>
		bool EnableEdit { get; set; }
	}

	/// <summary>
	/// A cell's editing side that only says whether the value can be changed
	/// </summary>
	public class DataModelBase : IDataModel
	{
		private bool enableEdit = true;

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		}
	}
}

namespace SourceGrid2.VisualModels
{
	/// <summary>
	/// How a cell is drawn
	/// </summary>
	public interface IVisualModel
	{
		Color BackColor { get; set; }
		SourceLibrary.Drawing.ContentAlignment TextAlignment { get; set; }
		/// <summary>
		/// Whether the cell is drawn raised, as a header or a button
		/// </summary>
		bool Raised { get; }
	}

	/// <summary>
	/// A plain cell: text on the window colour
	/// </summary>
	public class Common : IVisualModel
	{
		internal static readonly Common Default = new Common();

		private Color backColor = SystemColors.Window;
		private SourceLibrary.Drawing.ContentAlignment textAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleLeft;

		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}

		public SourceLibrary.Drawing.ContentAlignment TextAlignment
		{
			get { return textAlignment; }
			set { textAlignment = value; }
		}

		public virtual bool Raised
		{
			get { return false; }
		}
	}

	/// <summary>
	/// A header cell: raised, on the control colour
	/// </summary>
	public class Header : Common
	{
		internal static new readonly Header Default = new Header();

		public Header()
		{
			BackColor = SystemColors.Control;
		}

		public override bool Raised
		{
			get { return true; }
		}
	}
}

namespace SourceGrid2.BehaviorModels
{
	/// <summary>
	/// What a cell does when the user acts on it
	/// </summary>
	public interface IBehaviorModel
	{
		void OnClick(PositionEventArgs e);
		void OnDoubleClick(PositionEventArgs e);
		void OnValueChanged(PositionEventArgs e);
	}

	/// <summary>
	/// A behaviour that does nothing; the others override what they handle
	/// </summary>
	public class BehaviorModelGroup : IBehaviorModel
	{
		public virtual void OnClick(PositionEventArgs e)
		{
		}

		public virtual void OnDoubleClick(PositionEventArgs e)
		{
		}

		public virtual void OnValueChanged(PositionEventArgs e)
		{
		}
	}

	/// <summary>
	/// A check box cell: a click on an editable box turns its value over
	/// </summary>
	public class CheckBox : BehaviorModelGroup
	{
		public CheckBox()
		{
		}

		/// <param name="autoChangeValueOfSelectedCells">SourceGrid 2 also turned over the other
		/// selected check boxes; this grid selects one cell at a time</param>
		public CheckBox(bool autoChangeValueOfSelectedCells)
		{
		}

		public override void OnClick(PositionEventArgs e)
		{
			SourceGrid2.Cells.Real.CheckBox cell = e.Cell as SourceGrid2.Cells.Real.CheckBox;
			if (cell != null && cell.DataModel.EnableEdit)
				cell.SetCheckedValue(e.Position, !cell.GetCheckedValue(e.Position));
		}
	}

	/// <summary>
	/// A button cell: a click raises the button's handler
	/// </summary>
	public class Button : BehaviorModelGroup
	{
		public override void OnClick(PositionEventArgs e)
		{
			SourceGrid2.Cells.Real.Button cell = e.Cell as SourceGrid2.Cells.Real.Button;
			if (cell != null) cell.RaiseClick(e);
		}
	}

	/// <summary>
	/// A cell that cannot be selected
	/// </summary>
	public class Unselectable : BehaviorModelGroup
	{
	}
}
