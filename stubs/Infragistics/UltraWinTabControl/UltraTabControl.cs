// Stand-in for Infragistics.Win.UltraWinTabControl: a tab control drawn from WinForms parts (a strip of tab
// buttons over the pages), written from the screens under src/. Hidden tabs get no button; the controls of
// SharedControls are moved onto whichever page is shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Flat, Office2003, VisualStudio2005, Office2007Ribbon }
	public enum UltraTabControlAction { SelectNextTab, SelectPrevTab, SelectFirstTab, SelectLastTab, TabForward, TabBackward }

	public partial class UltraTab
	{
		bool visible = true;
		internal UltraTabControl control;
		public UltraTab() { }
		public string Key { get; set; }
		/// <summary>
		/// Setting Text does not rebuild the strip, so a button keeps the caption it had when
		/// built. In the library a caption change shows at once.
		/// </summary>
		public string Text { get; set; }
		public UltraTabPageControl TabPage { get; set; }
		public int Index { get { return control == null ? -1 : control.Tabs.IndexOf(this); } }
		public bool Visible { get { return visible; } set { visible = value; control?.TabsCambiaron(); } }
	}

	public partial class UltraTabsCollection : Collection<UltraTab>
	{
		readonly UltraTabControl control;
		internal UltraTabsCollection(UltraTabControl c) { control = c; }
		public void AddRange(UltraTab[] tabs) { foreach (UltraTab t in tabs) Add(t); }
		public UltraTab this[string key] { get { foreach (UltraTab t in this) if (t.Key == key) return t; return null; } }
		protected override void InsertItem(int index, UltraTab item) { base.InsertItem(index, item); item.control = control; control.TabsCambiaron(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); control.TabsCambiaron(); }
		protected override void ClearItems() { base.ClearItems(); control.TabsCambiaron(); }
	}

	public partial class UltraTabPageControl : Panel { }
	public partial class UltraTabSharedControlsPage : Panel { }

	public partial class SharedControlsCollection : List<Control>
	{
		public new void AddRange(IEnumerable<Control> controls) { base.AddRange(controls); }
	}

	public partial class SelectedTabChangingEventArgs : CancelEventArgs
	{
		public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}
	public partial class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
		public UltraTab PreviousSelectedTab { get; }
		public UltraTab Tab { get; }
	}
	public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public partial class UltraTabControl : Panel, ISupportInitialize
	{
		readonly FlowLayoutPanel cabecera = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 24, WrapContents = false };
		UltraTab seleccionada;
		public event SelectedTabChangingEventHandler SelectedTabChanging;
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			Controls.Add(cabecera);
		}

		public UltraTabsCollection Tabs { get; }
		public SharedControlsCollection SharedControls { get; } = new SharedControlsCollection();
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public UltraTabControlStyle Style { get; set; }

		/// <summary>The tab shown; setting it asks SelectedTabChanging first.</summary>
		public UltraTab SelectedTab { get { return seleccionada; } set { Seleccionar(value); } }
		public UltraTab ActiveTab { get { return seleccionada; } set { Seleccionar(value); } }

		/// <summary>Moves to the next (TabForward/SelectNextTab) or previous visible tab.</summary>
		public void PerformAction(UltraTabControlAction accion)
		{
			// Every action other than TabForward and SelectNextTab steps back one visible tab, so
			// SelectFirstTab and SelectLastTab do not jump to an end as the library's actions do.
			// Neither direction wraps past the first or last tab.
			bool adelante = accion == UltraTabControlAction.TabForward || accion == UltraTabControlAction.SelectNextTab;
			int paso = adelante ? 1 : -1;
			for (int i = (seleccionada == null ? -1 : seleccionada.Index) + paso; i >= 0 && i < Tabs.Count; i += paso)
				if (Tabs[i].Visible) { Seleccionar(Tabs[i]); return; }
		}

		bool Seleccionar(UltraTab tab)
		{
			if (tab == seleccionada) return true;
			SelectedTabChangingEventArgs e = new SelectedTabChangingEventArgs(tab);
			if (tab != null) SelectedTabChanging?.Invoke(this, e);
			if (e.Cancel) return false;
			UltraTab anterior = seleccionada;
			seleccionada = tab;
			Mostrar();
			SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(anterior, tab));
			return true;
		}

		/// <summary>Rebuilds the tab buttons; a hidden or removed selected tab gives way to the first visible one.</summary>
		internal void TabsCambiaron()
		{
			cabecera.Controls.Clear();
			foreach (UltraTab t in Tabs)
			{
				if (!t.Visible) continue;
				UltraTab tab = t;
				Button b = new Button { Text = t.Text, AutoSize = true, Tag = t, FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 0, 1, 0) };
				b.Click += (s, e) => Seleccionar(tab);
				cabecera.Controls.Add(b);
			}
			if (seleccionada == null || !seleccionada.Visible || !Tabs.Contains(seleccionada))
			{
				UltraTab primera = null;
				foreach (UltraTab t in Tabs) if (t.Visible) { primera = t; break; }
				if (seleccionada == null) { seleccionada = primera; Mostrar(); }
				else Seleccionar(primera);
			}
			else Mostrar();
		}

		void Mostrar()
		{
			foreach (Control c in cabecera.Controls)
			{
				bool sel = c.Tag == seleccionada;
				c.BackColor = sel ? SystemColors.Window : SystemColors.Control;
				c.Font = new Font(Font, sel ? FontStyle.Bold : FontStyle.Regular);
			}
			UltraTabPageControl pagina = seleccionada?.TabPage;
			if (pagina != null)
				foreach (Control c in SharedControls)
					if (c.Parent != pagina) pagina.Controls.Add(c);
			if (SharedControlsPage != null) SharedControlsPage.Visible = false;
			foreach (Control c in Controls)
				if (c is UltraTabPageControl) c.Visible = c == pagina;
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			Rectangle area = new Rectangle(0, cabecera.Height, ClientSize.Width, Math.Max(0, ClientSize.Height - cabecera.Height));
			foreach (Control c in Controls)
				if (c is UltraTabPageControl || c is UltraTabSharedControlsPage) c.Bounds = area;
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is UltraTabPageControl || e.Control is UltraTabSharedControlsPage) e.Control.Visible = e.Control == seleccionada?.TabPage;
		}

		protected override void OnCreateControl() { base.OnCreateControl(); Mostrar(); }
		public void BeginInit() { }
		public void EndInit() { Mostrar(); }
	}
}
