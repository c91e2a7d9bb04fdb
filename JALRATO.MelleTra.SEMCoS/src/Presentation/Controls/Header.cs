/*
 * Gives SourceGrid headers a fixed look. Header cells cannot be resized, and HeaderView draws its
 * background in the Normal style. Each DataEntryGrid constructor builds three header views and
 * stores them in static fields, so every instance's properties return the views made by the newest
 * grid.
 */
using System.Drawing;

using SourceGrid.Cells.Views;
using DevAge.Drawing;
using DevAge.Drawing.VisualElements;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
	public class Header : SourceGrid.Cells.Header
	{

		public Header(object cellValue) : base(cellValue)
		{
			ResizeEnabled = false;
		}
	}
    
	public class HeaderView : SourceGrid.Cells.Views.Header
	{
		protected override void PrepareView(SourceGrid.CellContext context)
		{
			base.PrepareView(context);
            // Set after base.PrepareView so that this style is the one left in place for drawing.
            Background.Style=ControlDrawStyle.Normal;
		}
	}

	public class DataEntryGrid : SourceGrid.Grid
	{
		private static Font smallerFont = new Font("Tahoma", 8);
        /// <summary>
        /// This is a static field behind an instance property, so creating a second grid replaces
        /// the view the first grid returns.
        /// </summary>
        private static HeaderView titleStyle;
        public SourceGrid.Cells.Views.Header TitleStyle
        {
			get { return titleStyle; }
        }

        private static HeaderView columnHeaderStyle;
        public SourceGrid.Cells.Views.Header ColumnHeaderStyle
        {
			get { return columnHeaderStyle; }
        }

        private static HeaderView rowHeaderStyle;
        public SourceGrid.Cells.Views.Header RowHeaderStyle
        {
            get { return rowHeaderStyle; }
        }

		public DataEntryGrid()
            : base()
		{
			DevAge.Drawing.VisualElements.Header headerElement = new DevAge.Drawing.VisualElements.Header();
			// The title uses a steel-blue linear gradient with white text and 8-point Tahoma, the
			// only font set here.
			headerElement.BackColor = Color.SteelBlue;
			headerElement.BackgroundColorStyle = DevAge.Drawing.BackgroundColorStyle.Linear;

            titleStyle = new HeaderView();
			titleStyle.ForeColor = Color.White;
			titleStyle.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
			titleStyle.Background = headerElement;
			titleStyle.Font = smallerFont;

			DevAge.Drawing.VisualElements.Header columnElement = new DevAge.Drawing.VisualElements.Header();
			columnElement.BackColor = Color.White;
			columnElement.BackgroundColorStyle = DevAge.Drawing.BackgroundColorStyle.Linear;

            columnHeaderStyle = new HeaderView();
			columnHeaderStyle.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            columnHeaderStyle.Background = columnElement;

            // The row header shares columnElement with the column header and differs only in its
            // left alignment.
            rowHeaderStyle = new HeaderView();
			rowHeaderStyle.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            rowHeaderStyle.Background = columnElement;

        }
	}
}
