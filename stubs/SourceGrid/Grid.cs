// Stand-in for SourceGrid 4: the grid control, its header cells and their header look. Only the
// members the project calls.
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid
{
	/// <summary>
	/// The grid control
	/// </summary>
	public class Grid : Control
	{
		public Grid()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = SystemColors.Window;
		}
	}

	/// <summary>
	/// A cell being drawn
	/// </summary>
	public struct CellContext
	{
	}
}

namespace SourceGrid.Cells
{
	/// <summary>
	/// A cell made with a value
	/// </summary>
	public class Cell
	{
		public Cell(object cellValue)
		{
		}
	}

	/// <summary>
	/// A header cell; its row or column can be resized by the user unless ResizeEnabled is false
	/// </summary>
	public class Header : Cell
	{
		private bool resizeEnabled = true;

		public Header(object cellValue) : base(cellValue)
		{
		}

		public bool ResizeEnabled
		{
			get { return resizeEnabled; }
			set { resizeEnabled = value; }
		}
	}
}

namespace SourceGrid.Cells.Views
{
	using DevAge.Drawing;
	using DevAge.Drawing.VisualElements;

	/// <summary>
	/// The look of header cells: a header background, and the text's font, colour and alignment.
	/// PrepareView sets the background's state before a cell is drawn.
	/// </summary>
	public class Header
	{
		private IHeader background = new DevAge.Drawing.VisualElements.Header();
		private Color foreColor = SystemColors.ControlText;
		private DevAge.Drawing.ContentAlignment textAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
		private Font font;

		public IHeader Background
		{
			get { return background; }
			set { background = value; }
		}

		public Color ForeColor
		{
			get { return foreColor; }
			set { foreColor = value; }
		}

		public DevAge.Drawing.ContentAlignment TextAlignment
		{
			get { return textAlignment; }
			set { textAlignment = value; }
		}

		public Font Font
		{
			get { return font; }
			set { font = value; }
		}

		/// <summary>
		/// A header cell the grid is not working on is drawn in its normal state
		/// </summary>
		protected virtual void PrepareView(CellContext context)
		{
			background.Style = ControlDrawStyle.Normal;
		}
	}
}
