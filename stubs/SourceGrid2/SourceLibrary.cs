// Stand-in for SourceLibrary, the helper library SourceGrid 2 is built on: its content alignment
// and the control with its own scroll bars that the grid derives from. Only the members the
// project and the SourceGrid2 stand-in use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SourceLibrary.Drawing
{
	/// <summary>
	/// Where a cell's content sits (the values of System.Drawing.ContentAlignment)
	/// </summary>
	public enum ContentAlignment
	{
		MiddleLeft = 16,
		MiddleCenter = 32
	}
}

namespace SourceLibrary.Windows.Forms
{
	/// <summary>
	/// A control that scrolls a drawn area of CustomScrollArea pixels with its own scroll bars;
	/// DisplayRectangle is the client area the scroll bars leave.
	/// </summary>
	public class CustomScrollControl : UserControl
	{
		private readonly HScrollBar hScrollBar = new HScrollBar();
		private readonly VScrollBar vScrollBar = new VScrollBar();
		private Size customScrollArea = Size.Empty;

		public CustomScrollControl()
		{
			hScrollBar.Visible = false;
			vScrollBar.Visible = false;
			hScrollBar.Scroll += delegate { OnCustomScroll(); };
			vScrollBar.Scroll += delegate { OnCustomScroll(); };
			hScrollBar.ValueChanged += delegate { OnCustomScroll(); };
			vScrollBar.ValueChanged += delegate { OnCustomScroll(); };
			Controls.Add(hScrollBar);
			Controls.Add(vScrollBar);
		}

		/// <summary>
		/// The size of the whole drawn area
		/// </summary>
		public Size CustomScrollArea
		{
			get { return customScrollArea; }
			set
			{
				customScrollArea = value;
				RecalcScrollBars();
			}
		}

		/// <summary>
		/// How far the area is scrolled (0, 0 at the top left)
		/// </summary>
		public Point CustomScrollPosition
		{
			get { return new Point(hScrollBar.Visible ? hScrollBar.Value : 0, vScrollBar.Visible ? vScrollBar.Value : 0); }
		}

		public override Rectangle DisplayRectangle
		{
			get
			{
				Size client = ClientSize;
				return new Rectangle(0, 0,
					Math.Max(0, client.Width - (vScrollBar.Visible ? vScrollBar.Width : 0)),
					Math.Max(0, client.Height - (hScrollBar.Visible ? hScrollBar.Height : 0)));
			}
		}

		protected virtual void OnCustomScroll()
		{
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			RecalcScrollBars();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (!vScrollBar.Visible) return;
			int value = vScrollBar.Value - e.Delta / 120 * vScrollBar.SmallChange * 3;
			vScrollBar.Value = Math.Max(vScrollBar.Minimum, Math.Min(vScrollBar.Maximum - vScrollBar.LargeChange + 1, value));
		}

		private void RecalcScrollBars()
		{
			Size client = ClientSize;
			bool needH = customScrollArea.Width > client.Width;
			bool needV = customScrollArea.Height > client.Height - (needH ? hScrollBar.Height : 0);
			if (needV && !needH) needH = customScrollArea.Width > client.Width - vScrollBar.Width;
			int width = client.Width - (needV ? vScrollBar.Width : 0);
			int height = client.Height - (needH ? hScrollBar.Height : 0);

			SetBar(hScrollBar, needH, customScrollArea.Width, width);
			SetBar(vScrollBar, needV, customScrollArea.Height, height);
			hScrollBar.SetBounds(0, client.Height - hScrollBar.Height, Math.Max(0, width), hScrollBar.Height);
			vScrollBar.SetBounds(client.Width - vScrollBar.Width, 0, vScrollBar.Width, Math.Max(0, height));
			Invalidate();
		}

		private static void SetBar(ScrollBar bar, bool visible, int area, int page)
		{
			bar.Visible = visible;
			if (!visible || page <= 0)
			{
				bar.Value = 0;
				return;
			}
			bar.Minimum = 0;
			bar.Maximum = area - 1;
			bar.LargeChange = page;
			bar.SmallChange = 20;
			if (bar.Value > area - page) bar.Value = Math.Max(0, area - page);
		}
	}
}
