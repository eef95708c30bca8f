// Stand-in for Infragistics.Win.UltraWinStatusBar, written from the screens under src/: a panel whose
// Appearance.BackColor paints it; each status panel takes its Width, and a Control-style panel places its
// Control there.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelStyle { Default, Text, AutoStatusText, Control, Button, Date, Time, Progress }

	public partial class UltraStatusPanel
	{
		public Control Control { get; set; }
		public PanelStyle Style { get; set; }
		public int Width { get; set; } = 100;
		public string Text { get; set; }
	}

	public partial class StatusPanelsCollection : Collection<UltraStatusPanel>
	{
		internal event EventHandler Changed;
		public void AddRange(UltraStatusPanel[] panels) { foreach (UltraStatusPanel p in panels) Items.Add(p); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void InsertItem(int index, UltraStatusPanel item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
	}

	public partial class UltraStatusBar : Panel
	{
		Appearance apariencia;
		public UltraStatusBar() { Panels.Changed += (s, e) => PerformLayout(); }
		public StatusPanelsCollection Panels { get; } = new StatusPanelsCollection();
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }

		/// <summary>
		/// Text is only stored, and no panel's text, date, time or progress is drawn here, unlike
		/// the library's status bar, which shows them.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int x = 0;
			foreach (UltraStatusPanel p in Panels)
			{
				if (p.Style == PanelStyle.Control && p.Control != null) p.Control.SetBounds(x + 2, 2, p.Width - 4, ClientSize.Height - 4);
				x += p.Width;
			}
		}
	}
}
