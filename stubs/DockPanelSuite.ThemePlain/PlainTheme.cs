// Stand-in for a DockPanelSuite 3.1.1 theme package (such as ThemeVS2005, not served here): a
// plain theme. DockPanelSuite 3.1.1 refuses to show content while DockPanel.Theme is its built-in
// default; with this theme, tool windows get a plain caption and documents plain tabs, each with a
// close button for the active content when it may be closed. Panes are not dragged to other places
// (the default theme's drag indicators are not implemented), and panes are not auto-hidden.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
	/// <summary>
	/// A theme that draws captions and tabs plainly in the system colours
	/// </summary>
	public class PlainTheme : ThemeBase
	{
		public PlainTheme()
		{
			// The windows, splitters and indicators are DockPanelSuite's own defaults; a new DockPanel
			// holds them in the extender of its built-in theme.
			using (DockPanel probe = new DockPanel())
			{
				DockPanelExtender defaults = probe.Theme.Extender;
				Extender.AutoHideWindowFactory = defaults.AutoHideWindowFactory;
				Extender.WindowSplitterControlFactory = defaults.WindowSplitterControlFactory;
				Extender.DockWindowFactory = defaults.DockWindowFactory;
				Extender.DockPaneSplitterControlFactory = defaults.DockPaneSplitterControlFactory;
				Extender.DockIndicatorFactory = defaults.DockIndicatorFactory;
				Extender.DockOutlineFactory = defaults.DockOutlineFactory;
				Extender.PaneIndicatorFactory = defaults.PaneIndicatorFactory;
				Extender.PanelIndicatorFactory = defaults.PanelIndicatorFactory;
			}
			Extender.AutoHideStripFactory = new PlainAutoHideStripFactory();
			Extender.DockPaneCaptionFactory = new PlainCaptionFactory();
			Extender.DockPaneStripFactory = new PlainStripFactory();
		}

		/// <summary>
		/// Whether the pane's active content may be closed and shows a close button
		/// </summary>
		private static bool CanClose(DockPane pane)
		{
			IDockContent content = pane.ActiveContent;
			return content != null && content.DockHandler.CloseButton && content.DockHandler.CloseButtonVisible;
		}

		/// <summary>
		/// The close button of a bar of the given size: a square at its right end
		/// </summary>
		private static Rectangle CloseBounds(Size bar)
		{
			return new Rectangle(bar.Width - bar.Height, 0, bar.Height, bar.Height);
		}

		/// <summary>
		/// Draws the close button's cross in the middle of its square
		/// </summary>
		private static void DrawClose(Graphics graphics, Rectangle bounds, Color color)
		{
			Rectangle cross = Rectangle.Inflate(bounds, -bounds.Height / 3, -bounds.Height / 3);
			using (Pen pen = new Pen(color, 2))
			{
				graphics.DrawLine(pen, cross.Left, cross.Top, cross.Right, cross.Bottom);
				graphics.DrawLine(pen, cross.Left, cross.Bottom, cross.Right, cross.Top);
			}
		}

		private class PlainAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
		{
			public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
			{
				return new PlainAutoHideStrip(panel);
			}
		}

		/// <summary>
		/// The strip of auto-hidden panes, which there are none of. The DockPanel gives it its whole
		/// area, under the docked windows, and hides it with a window region; Mono does not clip
		/// child windows to a region, so it would cover the windows docked left, right, top and
		/// bottom. It takes no room while no pane is auto-hidden.
		/// </summary>
		private class PlainAutoHideStrip : AutoHideStripBase
		{
			public PlainAutoHideStrip(DockPanel panel) : base(panel)
			{
			}

			protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
			{
				if (PanesTop.Count + PanesBottom.Count + PanesLeft.Count + PanesRight.Count == 0)
				{
					width = 0;
					height = 0;
				}
				base.SetBoundsCore(x, y, width, height, specified);
			}

			protected override int MeasureHeight()
			{
				return 0;
			}

			protected override IDockContent HitTest(Point point)
			{
				return null;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				return Rectangle.Empty;
			}
		}

		private class PlainCaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
		{
			public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
			{
				return new PlainCaption(pane);
			}
		}

		private class PlainStripFactory : DockPanelExtender.IDockPaneStripFactory
		{
			public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
			{
				return new PlainStrip(pane);
			}
		}

		/// <summary>
		/// The caption of a tool window: its active content's text on a bar, and a close button that
		/// closes the active content
		/// </summary>
		private class PlainCaption : DockPaneCaptionBase
		{
			public PlainCaption(DockPane pane) : base(pane)
			{
			}

			protected override int MeasureHeight()
			{
				return Font.Height + 6;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				bool active = DockPane.IsActivated;
				using (Brush back = new SolidBrush(active ? SystemColors.ActiveCaption : SystemColors.ControlDark))
					e.Graphics.FillRectangle(back, ClientRectangle);
				Color fore = active ? SystemColors.ActiveCaptionText : SystemColors.ControlLightLight;
				int button = CanClose(DockPane) ? Height : 0;
				Rectangle text = new Rectangle(4, 0, Math.Max(0, Width - 8 - button), Height);
				TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text, fore,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
				if (button > 0) DrawClose(e.Graphics, CloseBounds(Size), fore);
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				// A click activates the pane; it does not start a drag.
				DockPane.Activate();
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				base.OnMouseUp(e);
				if (e.Button == MouseButtons.Left && CanClose(DockPane) && CloseBounds(Size).Contains(e.Location))
					DockPane.CloseActiveContent();
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}
		}

		/// <summary>
		/// The tabs of a pane, side by side, the active one drawn raised; documents' tabs end with a
		/// close button that closes the active document
		/// </summary>
		private class PlainStrip : DockPaneStripBase
		{
			private const int TabPadding = 8;

			public PlainStrip(DockPane pane) : base(pane)
			{
				SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			}

			protected override int MeasureHeight()
			{
				return Font.Height + 8;
			}

			protected override void EnsureTabVisible(IDockContent content)
			{
				Invalidate();
			}

			protected override int HitTest(Point point)
			{
				for (int i = 0; i < Tabs.Count; i++)
				{
					if (GetTabBounds(Tabs[i]).Contains(point)) return i;
				}
				return -1;
			}

			public override GraphicsPath GetOutline(int index)
			{
				GraphicsPath path = new GraphicsPath();
				path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
				return path;
			}

			/// <summary>
			/// Whether the strip shows a close button: on documents' tabs, when the active one may
			/// be closed
			/// </summary>
			private bool HasClose
			{
				get { return Appearance == DockPane.AppearanceStyle.Document && CanClose(DockPane); }
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				int x = 2;
				int right = HasClose ? Width - Height : Width;
				for (int i = 0; i < Tabs.Count; i++)
				{
					int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 2 * TabPadding;
					if (Tabs[i] == tab) return new Rectangle(x, 2, Math.Min(width, Math.Max(0, right - x)), Height - 2);
					x += width;
				}
				return Rectangle.Empty;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.Clear(SystemColors.Control);
				for (int i = 0; i < Tabs.Count; i++)
				{
					IDockContent content = Tabs[i].Content;
					Rectangle bounds = GetTabBounds(Tabs[i]);
					if (bounds.Width <= 0) continue;
					bool active = content == DockPane.ActiveContent;
					if (active)
					{
						e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
					}
					e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
					TextRenderer.DrawText(e.Graphics, content.DockHandler.TabText, Font, bounds, SystemColors.ControlText,
						TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
				}
				if (HasClose) DrawClose(e.Graphics, CloseBounds(Size), SystemColors.ControlText);
			}

			protected override void OnMouseMove(MouseEventArgs e)
			{
				// A tab is not dragged to another place: the mouse only hovers.
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				base.OnMouseUp(e);
				if (e.Button == MouseButtons.Left && HasClose && CloseBounds(Size).Contains(e.Location))
					DockPane.CloseActiveContent();
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}
		}
	}
}
