// Stand-in for DevAge.Drawing of DevAge.Windows.Forms (SourceGrid 4): the header look the grid
// cells use. Only the members the project calls.
using System.Drawing;

namespace DevAge.Drawing
{
	/// <summary>
	/// The state a control part is drawn in
	/// </summary>
	public enum ControlDrawStyle
	{
		Normal
	}

	/// <summary>
	/// How a background colour is laid: as a gradient
	/// </summary>
	public enum BackgroundColorStyle
	{
		Linear
	}

	/// <summary>
	/// Where content sits in its rectangle
	/// </summary>
	public enum ContentAlignment
	{
		MiddleLeft,
		MiddleCenter
	}
}

namespace DevAge.Drawing.VisualElements
{
	/// <summary>
	/// A header background drawn in a state
	/// </summary>
	public interface IHeader
	{
		ControlDrawStyle Style { get; set; }
	}

	/// <summary>
	/// A header background: its colour, laid as a gradient, and the state it is drawn in
	/// </summary>
	public class Header : IHeader
	{
		private Color backColor = SystemColors.Control;
		private BackgroundColorStyle backgroundColorStyle;
		private ControlDrawStyle style = ControlDrawStyle.Normal;

		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}

		public BackgroundColorStyle BackgroundColorStyle
		{
			get { return backgroundColorStyle; }
			set { backgroundColorStyle = value; }
		}

		public ControlDrawStyle Style
		{
			get { return style; }
			set { style = value; }
		}
	}
}
