// Stand-in for Infragistics.Win.UltraWinExplorerBar, written from the screens under src/: each group shows as
// a heading and each of its items as a flat button (text and image); clicking an item raises ItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox, ExplorerList }
	public enum UltraExplorerBarViewStyle { Default, Standard, Office2000, XP, ExplorerBarWindowsXP, Office2003, VisualStudio2005, Office2007 }

	public partial class AppearancesHolder
	{
		public Appearance Appearance { get; set; }
	}

	public partial class UltraExplorerBarItemSettings
	{
		public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
		public int Indent { get; set; }
		public int MaxLines { get; set; }
	}

	public partial class UltraExplorerBarItem
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();
	}

	public partial class UltraExplorerBarItemsCollection : Collection<UltraExplorerBarItem>
	{
		readonly UltraExplorerBarGroup group;
		internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup g) { group = g; }
		public void AddRange(UltraExplorerBarItem[] items) { foreach (UltraExplorerBarItem i in items) Add(i); }
		public UltraExplorerBarItem this[string key] { get { foreach (UltraExplorerBarItem i in this) if (i.Key == key) return i; return null; } }
		protected override void InsertItem(int index, UltraExplorerBarItem item) { base.InsertItem(index, item); group.bar?.Reconstruir(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); group.bar?.Reconstruir(); }
		protected override void ClearItems() { base.ClearItems(); group.bar?.Reconstruir(); }
	}

	public partial class UltraExplorerBarGroup
	{
		internal UltraExplorerBar bar;
		public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(this); }
		public string Key { get; set; }
		public string Text { get; set; }
		public string ToolTipText { get; set; }
		public UltraExplorerBarItemsCollection Items { get; }
		public UltraExplorerBarItemSettings ItemSettings { get; } = new UltraExplorerBarItemSettings();
	}

	public partial class UltraExplorerBarGroupsCollection : Collection<UltraExplorerBarGroup>
	{
		readonly UltraExplorerBar bar;
		internal UltraExplorerBarGroupsCollection(UltraExplorerBar b) { bar = b; }
		public void AddRange(UltraExplorerBarGroup[] groups) { foreach (UltraExplorerBarGroup g in groups) Add(g); }
		public UltraExplorerBarGroup this[string key] { get { foreach (UltraExplorerBarGroup g in this) if (g.Key == key) return g; return null; } }
		protected override void InsertItem(int index, UltraExplorerBarGroup item) { base.InsertItem(index, item); item.bar = bar; bar.Reconstruir(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); bar.Reconstruir(); }
		protected override void ClearItems() { base.ClearItems(); bar.Reconstruir(); }
	}

	public partial class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
		public UltraExplorerBarItem Item { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

	public partial class UltraExplorerBar : FlowLayoutPanel, ISupportInitialize
	{
		public event ItemClickEventHandler ItemClick;
		public UltraExplorerBar()
		{
			Groups = new UltraExplorerBarGroupsCollection(this);
			FlowDirection = FlowDirection.TopDown;
			WrapContents = false;
			AutoScroll = true;
			BackColor = SystemColors.Window;
		}
		public UltraExplorerBarGroupsCollection Groups { get; }
		/// <summary>
		/// Style, ViewStyle and UseOsThemes are stored only. Every bar here draws as the same flat
		/// list of bold group labels and item buttons, whatever look Infragistics would give that
		/// style.
		/// </summary>
		public UltraExplorerBarStyle Style { get; set; }
		public UltraExplorerBarViewStyle ViewStyle { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		internal void Reconstruir()
		{
			Controls.Clear();
			foreach (UltraExplorerBarGroup g in Groups)
			{
				// Group headings are plain labels, so groups cannot be collapsed or expanded as in
				// the Infragistics explorer bar. ToolTipText, Indent and MaxLines are not used.
				Controls.Add(new Label { Text = g.Text, Font = new Font(Font, FontStyle.Bold), Height = 20, TextAlign = ContentAlignment.MiddleLeft });
				foreach (UltraExplorerBarItem i in g.Items)
				{
					UltraExplorerBarItem item = i;
					// Only the Image of the large appearance is used. Its colours and fonts are
					// ignored.
					Appearance a = i.Settings.AppearancesLarge.Appearance ?? g.ItemSettings.AppearancesLarge.Appearance;
					Button b = new Button { Text = i.Text, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 36, Tag = i };
					b.FlatAppearance.BorderSize = 0;
					if (a?.Image is Image img) { b.Image = img; b.ImageAlign = ContentAlignment.MiddleLeft; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
					b.Click += (s, e) => ItemClick?.Invoke(this, new ItemEventArgs(item));
					Controls.Add(b);
				}
			}
			Ajustar();
		}

		void Ajustar() { foreach (Control c in Controls) c.Width = Math.Max(20, ClientSize.Width - c.Margin.Horizontal); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); Ajustar(); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
