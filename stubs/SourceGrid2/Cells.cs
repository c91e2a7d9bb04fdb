// Stand-in for SourceGrid 2's cells: the cell base (Cells.Virtual) and the cells that hold their
// own value (Cells.Real): plain cells, headers, check boxes and buttons. Only the members the
// project calls.
using System.Collections;
using SourceGrid2.BehaviorModels;
using SourceGrid2.DataModels;
using SourceGrid2.VisualModels;

namespace SourceGrid2.Cells.Virtual
{
	/// <summary>
	/// What every cell has: how it is drawn, whether it can be edited, and its behaviours
	/// </summary>
	public abstract class CellVirtual
	{
		private IVisualModel visualModel;
		private IDataModel dataModel;
		private readonly ArrayList behaviors = new ArrayList();
		internal Grid grid;

		protected CellVirtual(IDataModel dataModel, IVisualModel visualModel)
		{
			this.dataModel = dataModel != null ? dataModel : new DataModelBase();
			this.visualModel = visualModel != null ? visualModel : Common.Default;
		}

		public IVisualModel VisualModel
		{
			get { return visualModel; }
		}

		public IDataModel DataModel
		{
			get { return dataModel; }
		}

		/// <summary>
		/// The behaviours (IBehaviorModel) the grid calls on a click, a double click and a change of value
		/// </summary>
		public ArrayList Behaviors
		{
			get { return behaviors; }
		}

		public abstract object GetValue(Position position);

		/// <summary>
		/// Sets the value and tells the behaviours it changed
		/// </summary>
		public virtual void SetValue(Position position, object value)
		{
			StoreValue(value);
			Invalidate();
			PositionEventArgs e = new PositionEventArgs(position, this);
			foreach (IBehaviorModel behavior in behaviors.ToArray())
				behavior.OnValueChanged(e);
		}

		protected abstract void StoreValue(object value);

		/// <summary>
		/// The text the grid draws
		/// </summary>
		public virtual string DisplayText
		{
			get { object value = GetValue(Position.Empty); return value == null ? "" : value.ToString(); }
		}

		internal bool IsUnselectable
		{
			get
			{
				foreach (object behavior in behaviors)
					if (behavior is Unselectable) return true;
				return false;
			}
		}

		protected void Invalidate()
		{
			if (grid != null) grid.Invalidate();
		}
	}
}

namespace SourceGrid2.Cells.Real
{
	/// <summary>
	/// A cell holding a value; ColumnSpan makes it cover the cells to its right
	/// </summary>
	public class Cell : SourceGrid2.Cells.Virtual.CellVirtual
	{
		private object value;
		private int columnSpan = 1;

		public Cell(object value, IDataModel dataModel, IVisualModel visualModel) : base(dataModel, visualModel)
		{
			this.value = value;
		}

		public int ColumnSpan
		{
			get { return columnSpan; }
			set { columnSpan = value < 1 ? 1 : value; Invalidate(); }
		}

		public override object GetValue(Position position)
		{
			return value;
		}

		protected override void StoreValue(object value)
		{
			this.value = value;
		}
	}

	/// <summary>
	/// A header cell
	/// </summary>
	public class Header : Cell
	{
		public Header(object value, IVisualModel visualModel, IBehaviorModel behavior)
			: base(value, null, visualModel != null ? visualModel : VisualModels.Header.Default)
		{
			if (behavior != null) Behaviors.Add(behavior);
		}
	}

	/// <summary>
	/// A check box cell; its value is a bool
	/// </summary>
	public class CheckBox : Cell
	{
		private string caption;

		public CheckBox(string caption, bool checkedValue, BehaviorModels.CheckBox behavior) : base(checkedValue, null, null)
		{
			this.caption = caption;
			Behaviors.Add(behavior != null ? behavior : new BehaviorModels.CheckBox());
		}

		public string Caption
		{
			get { return caption; }
		}

		public bool GetCheckedValue(Position position)
		{
			return (bool)GetValue(position);
		}

		public void SetCheckedValue(Position position, bool checkedValue)
		{
			SetValue(position, checkedValue);
		}

		public override string DisplayText
		{
			get { return caption; }
		}
	}

	/// <summary>
	/// A button cell: a click raises its handler
	/// </summary>
	public class Button : Cell
	{
		private readonly PositionEventHandler click;

		public Button(string caption, PositionEventHandler click, IVisualModel visualModel, BehaviorModels.Button behavior)
			: base(caption, null, visualModel != null ? visualModel : VisualModels.Header.Default)
		{
			this.click = click;
			Behaviors.Add(behavior != null ? behavior : new BehaviorModels.Button());
		}

		internal void RaiseClick(PositionEventArgs e)
		{
			if (click != null) click(grid, e);
		}
	}
}
