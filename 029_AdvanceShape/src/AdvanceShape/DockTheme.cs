/*
 * Fills every factory slot of the DockPanel extender with minimal parts. Two are drawn here with
 * system colours: the tab strip and the caption. The splitters, dock windows, auto-hide window and
 * drag indicator are the library's own. The outline and the pane and panel indicators draw nothing
 * and never report a hit. The factories are set in the constructor, so they are in place before a
 * panel that uses this theme creates its panes, captions, splitters and windows.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AdvanceShape
{
	/// <summary>
	/// The theme the DockPanel of the application form needs (DockPanelSuite 3.x refuses to show
	/// contents without one): plain tabs for the documents and the tool windows, a caption with the
	/// tool window's title, the library's own windows and splitters. No auto-hide strip and no
	/// docking guides: a dragged window is only refused.
	/// </summary>
	internal class DockTheme : ThemeBase
	{
		/// <summary>
		/// Each slot gets its own factory instance. AutoHideFactory and SplitterFactory each fill
		/// two slots, and IndicatorFactory fills four, because they implement those interfaces.
		/// </summary>
		internal DockTheme()
		{
			Extender.DockPaneStripFactory = new StripFactory();
			Extender.DockPaneCaptionFactory = new CaptionFactory();
			Extender.AutoHideStripFactory = new AutoHideFactory();
			Extender.AutoHideWindowFactory = new AutoHideFactory();
			Extender.DockPaneSplitterControlFactory = new SplitterFactory();
			Extender.WindowSplitterControlFactory = new SplitterFactory();
			Extender.DockWindowFactory = new DockWindowFactory();
			Extender.DockOutlineFactory = new IndicatorFactory();
			Extender.DockIndicatorFactory = new IndicatorFactory();
			Extender.PaneIndicatorFactory = new IndicatorFactory();
			Extender.PanelIndicatorFactory = new IndicatorFactory();
		}

		private class StripFactory : DockPanelExtender.IDockPaneStripFactory
		{
			public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
			{
				return new TabStrip(pane);
			}
		}

		private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
		{
			public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
			{
				return new Caption(pane);
			}
		}

		private class AutoHideFactory : DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory
		{
			public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
			{
				return new NoAutoHideStrip(panel);
			}

			public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
			{
				return new DockPanel.AutoHideWindowControl(panel);
			}
		}

		private class SplitterFactory : DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory
		{
			public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
			{
				return new DockPane.SplitterControlBase(pane);
			}

			/// <summary>
			/// The window splitter ignores its host and is a plain SplitterBase.
			/// </summary>
			public SplitterBase CreateSplitterControl(ISplitterHost host)
			{
				return new SplitterBase();
			}
		}

		private class DockWindowFactory : DockPanelExtender.IDockWindowFactory
		{
			public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
			{
				return new Window(dockPanel, dockState);
			}

			/// <summary>
			/// Adds no members: it only passes the panel and dock state on to DockWindow.
			/// </summary>
			private class Window : DockWindow
			{
				internal Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState)
				{
				}
			}
		}

		private class IndicatorFactory : DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory,
			DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
		{
			public DockOutlineBase CreateDockOutline()
			{
				return new Outline();
			}

			public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
			{
				// The drag handler keeps the library's own indicator; the pane and panel
				// indicators it can use are the inert Indicator below.
				return new DockPanel.DockDragHandler.DockIndicator(dockDragHandler);
			}

			public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
			{
				return new Indicator();
			}

			public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
			{
				return new Indicator();
			}
		}

		/// <summary>
		/// A docking guide that is never hit: dropping a dragged window docks it nowhere.
		/// </summary>
		private class Indicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
		{
			internal Indicator()
			{
				// Hidden and one pixel wide, so it never covers anything.
				Visible = false;
				Size = new Size(1, 1);
			}

			public GraphicsPath DisplayingGraphicsPath
			{
				// A new empty path on each read, so the guide has no shape to draw.
				get { return new GraphicsPath(); }
			}

			/// <summary>
			/// Status and IsActivated only store whatever they are given.
			/// </summary>
			public DockStyle Status { get; set; }

			public bool IsActivated { get; set; }

			public DockStyle HitTest(Point pt)
			{
				return DockStyle.None;
			}
		}

		private class Outline : DockOutlineBase
		{
			/// <summary>
			/// Showing and closing the drag outline draws nothing.
			/// </summary>
			protected override void OnShow()
			{
			}

			protected override void OnClose()
			{
			}
		}

		private class NoAutoHideStrip : AutoHideStripBase
		{
			internal NoAutoHideStrip(DockPanel panel) : base(panel)
			{
				Visible = false;
			}

			/// <summary>
			/// The strip covers the whole panel, relying on a window region to show only its tabs;
			/// Mono does not shape child windows, so the strip, having no tabs, stays hidden.
			/// </summary>
			protected override void SetVisibleCore(bool value)
			{
				// Whatever value the library passes, false is sent on.
				base.SetVisibleCore(false);
			}

			protected override int MeasureHeight()
			{
				// A height of zero, so the strip takes up no room.
				return 0;
			}

			protected override IDockContent HitTest(Point point)
			{
				// No tab exists, so no point hits a content.
				return null;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				return Rectangle.Empty;
			}
		}

		/// <summary>
		/// The title of a tool window's pane.
		/// </summary>
		private class Caption : DockPaneCaptionBase
		{
			internal Caption(DockPane pane) : base(pane)
			{
			}

			protected override int MeasureHeight()
			{
				// Example: a 13-pixel font gives a 19-pixel caption.
				return Font.Height + 6;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				// The active pane uses the ActiveCaption colours and the others use
				// InactiveCaption. The text starts 4 pixels in and ends with an ellipsis when it
				// does not fit.
				e.Graphics.FillRectangle(DockPane.IsActivated ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, ClientRectangle);
				TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, new Rectangle(4, 0, Width - 4, Height),
					DockPane.IsActivated ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
		}

		/// <summary>
		/// One tab per content of the pane, side by side, as wide as its text; a click activates it.
		/// </summary>
		private class TabStrip : DockPaneStripBase
		{
			internal TabStrip(DockPane pane) : base(pane)
			{
				// With UserPaint and double buffering, OnPaint draws the whole strip into a buffer
				// before it appears.
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			}

			protected override int MeasureHeight()
			{
				return Font.Height + 8;
			}

			/// <summary>
			/// No scrolling: each tab stays where GetTabBounds places it.
			/// </summary>
			protected override void EnsureTabVisible(IDockContent content)
			{
			}

			protected override int HitTest(Point point)
			{
				// Returns the first tab whose bounds hold the point, or -1 when there is none,
				// e.g. for a click right of the last tab.
				for (int i = 0; i < Tabs.Count; i++)
				{
					if (GetTabBounds(Tabs[i]).Contains(point))
						return i;
				}
				return -1;
			}

			public override GraphicsPath GetOutline(int index)
			{
				GraphicsPath path = new GraphicsPath();
				// An index outside the tabs gives an empty path.
				if (index >= 0 && index < Tabs.Count)
					path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
				return path;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				// Tabs are laid out from x = 2, each as wide as its text plus 12. Example: texts
				// 40 and 60 pixels wide give a first tab at x = 2, width 52, and a second at x =
				// 54, width 72. A null TabText is measured as an empty string, and a tab not in
				// Tabs gets Rectangle.Empty. Each call walks from the first tab, so OnPaint
				// repeats this walk for every tab.
				int x = 2;
				for (int i = 0; i < Tabs.Count; i++)
				{
					int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 12;
					if (Tabs[i] == tab)
						return new Rectangle(x, 2, width, Height - 2);
					x += width;
				}
				return Rectangle.Empty;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				// The background is cleared first. The active content's tab is filled with the
				// Window colour and the others with ControlLight.
				e.Graphics.Clear(SystemColors.Control);
				foreach (Tab tab in Tabs)
				{
					Rectangle bounds = GetTabBounds(tab);
					bool active = tab.Content == DockPane.ActiveContent;
					e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, bounds);
					// The width is reduced by 1 so the right edge stays inside the bounds. The
					// height is not reduced, so the bottom line lands at y = Height, outside the
					// strip, leaving each tab open at the bottom.
					e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height);
					TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, SystemColors.ControlText,
						TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
				}
			}

			protected override void OnRefreshChanges()
			{
				// Any change in the pane's contents repaints the whole strip.
				Invalidate();
			}
		}
	}
}
