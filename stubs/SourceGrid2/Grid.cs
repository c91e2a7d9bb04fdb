// Stand-in for SourceGrid 2: the grid control, drawn plainly. It shows its cells (headers raised,
// check boxes, buttons, cells spanning columns), keeps its fixed rows and columns in place while
// the rest scrolls, and hands clicks, double clicks and the space bar to the cells' behaviours.
// Only the members the project calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells.Real;
using SourceGrid2.Cells.Virtual;

namespace SourceGrid2
{
	/// <summary>
	/// A cell's row and column
	/// </summary>
	public struct Position
	{
		public static readonly Position Empty = new Position(-1, -1);

		private int row;
		private int column;

		public Position(int row, int column)
		{
			this.row = row;
			this.column = column;
		}

		public int Row
		{
			get { return row; }
		}

		public int Column
		{
			get { return column; }
		}
	}

	/// <summary>
	/// A cell and its position
	/// </summary>
	public class PositionEventArgs : EventArgs
	{
		private readonly Position position;
		private readonly CellVirtual cell;

		public PositionEventArgs(Position position, CellVirtual cell)
		{
			this.position = position;
			this.cell = cell;
		}

		public Position Position
		{
			get { return position; }
		}

		public CellVirtual Cell
		{
			get { return cell; }
		}
	}

	public delegate void PositionEventHandler(object sender, PositionEventArgs e);

	/// <summary>
	/// Which context menu the grid offers (this grid offers none)
	/// </summary>
	public enum ContextMenuStyle
	{
		None = 0
	}

	/// <summary>
	/// Which special keys the grid handles (this grid: the space bar on a check box)
	/// </summary>
	[Flags]
	public enum GridSpecialKeys
	{
		None = 0,
		Default = 1
	}

	/// <summary>
	/// A column of the grid
	/// </summary>
	public class ColumnInfo
	{
		private readonly Grid grid;
		private int width = 50;

		internal ColumnInfo(Grid grid)
		{
			this.grid = grid;
		}

		public int Width
		{
			get { return width; }
			set
			{
				width = Math.Max(0, value);
				grid.Relayout();
			}
		}

		internal void SetWidth(int value)
		{
			width = value;
		}
	}

	/// <summary>
	/// The columns of the grid, by index
	/// </summary>
	public class ColumnInfoCollection
	{
		private ColumnInfo[] columns = new ColumnInfo[0];

		public ColumnInfo this[int index]
		{
			get { return columns[index]; }
		}

		public int Count
		{
			get { return columns.Length; }
		}

		internal void Redim(Grid grid, int count)
		{
			ColumnInfo[] redimmed = new ColumnInfo[count];
			for (int i = 0; i < count; i++)
				redimmed[i] = i < columns.Length ? columns[i] : new ColumnInfo(grid);
			columns = redimmed;
		}
	}

	/// <summary>
	/// The grid: rows and columns of cells set through the indexer
	/// </summary>
	public class Grid : SourceLibrary.Windows.Forms.CustomScrollControl
	{
		private Cell[,] cells = new Cell[0, 0];
		private int[] rowHeights = new int[0];
		private int[] naturalWidths;
		private readonly ColumnInfoCollection columns = new ColumnInfoCollection();
		private int fixedRows;
		private int fixedColumns;
		private int autoSizeMinHeight = 10;
		private int autoSizeMinWidth = 10;
		private bool autoStretchColumnsToFitWidth;
		private bool autoStretchRowsToFitHeight;
		private ContextMenuStyle contextMenuStyle = ContextMenuStyle.None;
		private bool customSort;
		private bool gridToolTipActive = true;
		private GridSpecialKeys specialKeys = GridSpecialKeys.Default;
		private Position focusPosition = Position.Empty;
		private Position mousePosition = Position.Empty;

		public Grid()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
		}

		#region Properties
		public int AutoSizeMinHeight
		{
			get { return autoSizeMinHeight; }
			set { autoSizeMinHeight = value; }
		}

		public int AutoSizeMinWidth
		{
			get { return autoSizeMinWidth; }
			set { autoSizeMinWidth = value; }
		}

		/// <summary>
		/// Whether AutoSize and a resize widen the columns to fill the grid's width
		/// </summary>
		public bool AutoStretchColumnsToFitWidth
		{
			get { return autoStretchColumnsToFitWidth; }
			set { autoStretchColumnsToFitWidth = value; }
		}

		/// <summary>
		/// Whether AutoSize heightens the rows to fill the grid's height
		/// </summary>
		public bool AutoStretchRowsToFitHeight
		{
			get { return autoStretchRowsToFitHeight; }
			set { autoStretchRowsToFitHeight = value; }
		}

		public ContextMenuStyle ContextMenuStyle
		{
			get { return contextMenuStyle; }
			set { contextMenuStyle = value; }
		}

		public bool CustomSort
		{
			get { return customSort; }
			set { customSort = value; }
		}

		public bool GridToolTipActive
		{
			get { return gridToolTipActive; }
			set { gridToolTipActive = value; }
		}

		public GridSpecialKeys SpecialKeys
		{
			get { return specialKeys; }
			set { specialKeys = value; }
		}

		/// <summary>
		/// The rows at the top that stay in place while the others scroll
		/// </summary>
		public int FixedRows
		{
			get { return fixedRows; }
			set { fixedRows = value; Relayout(); }
		}

		/// <summary>
		/// The columns at the left that stay in place while the others scroll
		/// </summary>
		public int FixedColumns
		{
			get { return fixedColumns; }
			set { fixedColumns = value; Relayout(); }
		}

		public ColumnInfoCollection Columns
		{
			get { return columns; }
		}

		public Cell this[int row, int column]
		{
			get { return cells[row, column]; }
			set
			{
				if (cells[row, column] != null) cells[row, column].grid = null;
				cells[row, column] = value;
				if (value != null) value.grid = this;
				Invalidate();
			}
		}
		#endregion

		/// <summary>
		/// Gives the grid a number of rows and columns, keeping the cells that still fit
		/// </summary>
		public void Redim(int rows, int cols)
		{
			Cell[,] redimmed = new Cell[rows, cols];
			int[] heights = new int[rows];
			for (int r = 0; r < rows; r++)
			{
				heights[r] = r < rowHeights.Length ? rowHeights[r] : DefaultRowHeight;
				for (int c = 0; c < cols; c++)
					if (r < cells.GetLength(0) && c < cells.GetLength(1))
						redimmed[r, c] = cells[r, c];
			}
			for (int r = 0; r < cells.GetLength(0); r++)
				for (int c = 0; c < cells.GetLength(1); c++)
					if ((r >= rows || c >= cols) && cells[r, c] != null) cells[r, c].grid = null;
			cells = redimmed;
			rowHeights = heights;
			columns.Redim(this, cols);
			naturalWidths = null;
			if (focusPosition.Row >= rows || focusPosition.Column >= cols) focusPosition = Position.Empty;
			Relayout();
		}

		public Cell GetCell(Position position)
		{
			return cells[position.Row, position.Column];
		}

		/// <summary>
		/// Sizes the columns to their widest text and the rows to the font, then stretches them
		/// as AutoStretchColumnsToFitWidth and AutoStretchRowsToFitHeight say
		/// </summary>
		public new void AutoSize()
		{
			int cols = cells.GetLength(1);
			naturalWidths = new int[cols];
			using (Graphics graphics = CreateGraphics())
			{
				for (int c = 0; c < cols; c++)
				{
					int width = autoSizeMinWidth;
					for (int r = 0; r < cells.GetLength(0); r++)
					{
						Cell cell = cells[r, c];
						if (cell == null || cell.ColumnSpan > 1) continue;
						int cellWidth = TextRenderer.MeasureText(graphics, cell.DisplayText, Font).Width + 8;
						if (cell is Cells.Real.CheckBox) cellWidth += 18;
						width = Math.Max(width, cellWidth);
					}
					naturalWidths[c] = width;
					columns[c].SetWidth(width);
				}
			}
			for (int r = 0; r < rowHeights.Length; r++)
				rowHeights[r] = DefaultRowHeight;
			Relayout();
		}

		private int DefaultRowHeight
		{
			get { return Math.Max(autoSizeMinHeight, Font.Height + 6); }
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Relayout();
		}

		/// <summary>
		/// Stretches the columns and rows if asked and sets the scroll area to the grid's size
		/// </summary>
		internal void Relayout()
		{
			Rectangle display = DisplayRectangle;
			if (autoStretchColumnsToFitWidth && naturalWidths != null && naturalWidths.Length == columns.Count && columns.Count > 0)
			{
				int total = 0;
				foreach (int width in naturalWidths) total += width;
				int extra = Math.Max(0, display.Width - total);
				for (int c = 0; c < columns.Count; c++)
					columns[c].SetWidth(naturalWidths[c] + extra / columns.Count + (c < extra % columns.Count ? 1 : 0));
			}
			if (autoStretchRowsToFitHeight && rowHeights.Length > 0)
			{
				int total = rowHeights.Length * DefaultRowHeight;
				int extra = Math.Max(0, display.Height - total);
				for (int r = 0; r < rowHeights.Length; r++)
					rowHeights[r] = DefaultRowHeight + extra / rowHeights.Length;
			}
			CustomScrollArea = new Size(ColumnLeft(columns.Count), RowTop(rowHeights.Length));
			Invalidate();
		}

		#region Geometry
		private int ColumnLeft(int column)
		{
			int left = 0;
			for (int c = 0; c < column && c < columns.Count; c++) left += columns[c].Width;
			return left;
		}

		private int RowTop(int row)
		{
			int top = 0;
			for (int r = 0; r < row && r < rowHeights.Length; r++) top += rowHeights[r];
			return top;
		}

		/// <summary>
		/// The cell's rectangle on screen: fixed rows and columns do not scroll
		/// </summary>
		private Rectangle CellRectangle(int row, int column, int span)
		{
			Point scroll = CustomScrollPosition;
			int x = ColumnLeft(column) - (column < fixedColumns ? 0 : scroll.X);
			int y = RowTop(row) - (row < fixedRows ? 0 : scroll.Y);
			int width = ColumnLeft(Math.Min(columns.Count, column + span)) - ColumnLeft(column);
			return new Rectangle(x, y, width, rowHeights[row]);
		}

		/// <summary>
		/// The cell at a point, the cell a span starts from for a covered cell
		/// </summary>
		private Position HitTest(Point point)
		{
			if (!DisplayRectangle.Contains(point)) return Position.Empty;
			for (int r = 0; r < rowHeights.Length; r++)
				for (int c = 0; c < columns.Count; c++)
				{
					Cell cell = cells[r, c];
					int span = cell == null ? 1 : cell.ColumnSpan;
					if (CellRectangle(r, c, span).Contains(point)) return new Position(r, c);
					c += span - 1;
				}
			return Position.Empty;
		}
		#endregion

		#region Drawing
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle display = DisplayRectangle;
			using (SolidBrush back = new SolidBrush(BackColor))
				graphics.FillRectangle(back, ClientRectangle);
			// Scrolling cells first, then the fixed rows and columns over them
			PaintCells(graphics, display, false, false);
			PaintCells(graphics, display, true, false);
			PaintCells(graphics, display, false, true);
			PaintCells(graphics, display, true, true);
			base.OnPaint(e);
		}

		private void PaintCells(Graphics graphics, Rectangle display, bool inFixedRows, bool inFixedColumns)
		{
			Region clip = graphics.Clip;
			Point scroll = CustomScrollPosition;
			int fixedWidth = ColumnLeft(fixedColumns), fixedHeight = RowTop(fixedRows);
			Rectangle area = new Rectangle(
				inFixedColumns ? 0 : fixedWidth, inFixedRows ? 0 : fixedHeight,
				inFixedColumns ? fixedWidth : display.Width - fixedWidth, inFixedRows ? fixedHeight : display.Height - fixedHeight);
			area.Intersect(display);
			if (area.Width <= 0 || area.Height <= 0) return;
			graphics.SetClip(area);
			for (int r = 0; r < rowHeights.Length; r++)
			{
				if ((r < fixedRows) != inFixedRows) continue;
				for (int c = 0; c < columns.Count; c++)
				{
					Cell cell = cells[r, c];
					int span = cell == null ? 1 : Math.Min(cell.ColumnSpan, columns.Count - c);
					if ((c < fixedColumns) == inFixedColumns)
					{
						Rectangle bounds = CellRectangle(r, c, span);
						if (bounds.IntersectsWith(area)) PaintCell(graphics, cell, bounds, new Position(r, c));
					}
					c += span - 1;
				}
			}
			graphics.Clip = clip;
		}

		private void PaintCell(Graphics graphics, Cell cell, Rectangle bounds, Position position)
		{
			if (cell == null)
			{
				graphics.FillRectangle(SystemBrushes.Window, bounds);
				graphics.DrawRectangle(SystemPens.ControlLight, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
				return;
			}
			using (SolidBrush back = new SolidBrush(cell.VisualModel.BackColor))
				graphics.FillRectangle(back, bounds);
			if (cell.VisualModel.Raised)
			{
				graphics.DrawLine(SystemPens.ControlLightLight, bounds.Left, bounds.Top, bounds.Right - 1, bounds.Top);
				graphics.DrawLine(SystemPens.ControlLightLight, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom - 1);
				graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
				graphics.DrawLine(SystemPens.ControlDark, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
			}
			else
				graphics.DrawRectangle(SystemPens.ControlLight, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

			// The text is placed in the part of the cell on screen, so that a cell spanning a wide
			// grid shows its text
			Rectangle visible = Rectangle.Intersect(bounds, DisplayRectangle);
			Rectangle text = Rectangle.Inflate(visible.Width > 0 ? visible : bounds, -3, -1);
			Cells.Real.CheckBox checkBox = cell as Cells.Real.CheckBox;
			if (checkBox != null)
			{
				bool alone = checkBox.Caption == null || checkBox.Caption.Length == 0;
				Rectangle box = new Rectangle(alone ? bounds.X + (bounds.Width - 13) / 2 : bounds.X + 3, bounds.Y + (bounds.Height - 13) / 2, 13, 13);
				PaintCheckBox(graphics, box, checkBox.GetCheckedValue(position), checkBox.DataModel.EnableEdit);
				text = new Rectangle(box.Right + 3, text.Y, Math.Max(0, bounds.Right - box.Right - 6), text.Height);
			}
			TextRenderer.DrawText(graphics, cell.DisplayText, Font, text, SystemColors.ControlText, TextFlags(cell.VisualModel.TextAlignment));

			if (Focused && position.Row == focusPosition.Row && position.Column == focusPosition.Column)
				ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(bounds, -2, -2));
		}

		/// <summary>
		/// A check box; one that cannot be edited is drawn greyed (SourceGrid's mixed state)
		/// </summary>
		private static void PaintCheckBox(Graphics graphics, Rectangle box, bool isChecked, bool enabled)
		{
			graphics.FillRectangle(enabled ? SystemBrushes.Window : SystemBrushes.Control, box);
			graphics.DrawRectangle(SystemPens.ControlDarkDark, box.X, box.Y, box.Width - 1, box.Height - 1);
			if (!isChecked) return;
			using (Pen pen = new Pen(enabled ? SystemColors.ControlText : SystemColors.GrayText, 2))
				graphics.DrawLines(pen, new Point[] {
					new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
		}

		private static TextFormatFlags TextFlags(SourceLibrary.Drawing.ContentAlignment alignment)
		{
			TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter;
			return flags | (alignment == SourceLibrary.Drawing.ContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
		}
		#endregion

		#region Input
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			mousePosition = HitTest(e.Location);
			if (mousePosition.Row >= 0)
			{
				Cell cell = cells[mousePosition.Row, mousePosition.Column];
				if (cell != null && !cell.IsUnselectable) focusPosition = mousePosition;
				Invalidate();
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Raise(mousePosition, false);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			Raise(mousePosition, true);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Space || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Space && specialKeys != GridSpecialKeys.None)
				Raise(focusPosition, false);
		}

		private void Raise(Position position, bool doubleClick)
		{
			if (position.Row < 0 || position.Row >= rowHeights.Length || position.Column >= columns.Count) return;
			Cell cell = cells[position.Row, position.Column];
			if (cell == null) return;
			PositionEventArgs args = new PositionEventArgs(position, cell);
			foreach (IBehaviorModel behavior in cell.Behaviors.ToArray())
			{
				if (doubleClick) behavior.OnDoubleClick(args);
				else behavior.OnClick(args);
			}
			Invalidate();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}
		#endregion
	}
}
