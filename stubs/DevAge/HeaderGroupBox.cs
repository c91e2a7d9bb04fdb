// Stand-in for DevAge.Windows.Forms.HeaderGroupBox (SourceGrid 4's DevAge library): a group box
// whose header is its Image and text over a line. Only the members the project calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevAge.Windows.Forms
{
	/// <summary>
	/// A group box with a header: the Image, if any, then the text, and a line under them
	/// </summary>
	public class HeaderGroupBox : GroupBox
	{
		private Image image;

		public HeaderGroupBox()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		[DefaultValue(null)]
		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);
			int headerHeight = Font.Height + 4;
			int x = 0;
			if (image != null)
			{
				int side = headerHeight - 2;
				e.Graphics.DrawImage(image, new Rectangle(0, 1, side, side));
				x = side + 4;
			}
			Rectangle textArea = new Rectangle(x, 0, ClientSize.Width - x, headerHeight);
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				TextRenderer.DrawText(e.Graphics, Text, bold, textArea, Enabled ? ForeColor : SystemColors.GrayText,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
			}
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, headerHeight, ClientSize.Width, headerHeight);
		}
	}
}
