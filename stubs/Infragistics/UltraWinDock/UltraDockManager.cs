// Stand-in for Infragistics.Win.UltraWinDock, written from the screens under src/: the dock manager only
// stores its panes; the docking areas and windows are plain panels, so a docked area shows as a panel docked
// where the designer put it, holding its controls. The auto-hide flyout and unpinned tab strips stay hidden.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
	public enum DockedState { Docked, Floating }

	public partial class DockablePaneBase
	{
		public string Text { get; set; }
		public Size Size { get; set; }
	}

	public partial class DockablePanesCollection : Collection<DockablePaneBase>
	{
		public void AddRange(DockablePaneBase[] panes) { foreach (DockablePaneBase p in panes) Add(p); }
	}

	public partial class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location, Guid id)
		{
			DockedLocation = location;
			DockedState = location == DockedLocation.Floating ? DockedState.Floating : DockedState.Docked;
		}
		public DockedLocation DockedLocation { get; set; }
		public DockedState DockedState { get; set; }
		public Point FloatingLocation { get; set; }
		public string TextTab { get; set; }
		public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
	}

	public partial class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
		public Control Control { get; set; }
		public bool Closed { get; set; }
		public Size FlyoutSize { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
	}

	public partial class DockAreasCollection : Collection<DockAreaPane>
	{
		public void AddRange(DockAreaPane[] areas) { foreach (DockAreaPane a in areas) Add(a); }
	}

	public partial class UltraDockManager : Component, ISupportInitialize
	{
		public UltraDockManager() { }
		public UltraDockManager(IContainer container) { container?.Add(this); }
		public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
		public AutoHideControl AutoHideControl { get; set; }
		public Control HostControl { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Panel docked where the designer puts it; Pane is the DockAreaPane it shows, or null.</summary>
	public partial class WindowDockingArea : Panel
	{
		public UltraDockManager Owner { get; set; }
		public DockAreaPane Pane { get; set; }
	}

	public partial class DockableWindow : Panel
	{
		public DockableWindow() { Dock = DockStyle.Fill; }
		public UltraDockManager Owner { get; set; }
	}

	public partial class UnpinnedTabArea : Panel
	{
		public UnpinnedTabArea() { Visible = false; }
		public UltraDockManager Owner { get; set; }
	}

	public partial class AutoHideControl : Panel
	{
		public AutoHideControl() { Visible = false; }
		public UltraDockManager Owner { get; set; }
	}
}
