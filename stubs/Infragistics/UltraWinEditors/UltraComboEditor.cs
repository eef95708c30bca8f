// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor and UltraOptionSet: lists of ValueListItem
// whose Value is the chosen item's DataValue, written from the screens under src/.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>Combo box over ValueListItems (or the rows of DataSource); Value is the selected item's DataValue.</summary>
	public partial class UltraComboEditor : ComboBox, ISupportInitialize
	{
		object fuente, valor;
		string miembroValor, miembroTexto;
		Appearance apariencia;
		public event EventHandler ValueChanged;
		public new ValueListItemsCollection Items { get; } = new ValueListItemsCollection();

		public UltraComboEditor()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			Items.Changed += (s, e) => Recargar();
		}

		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public new DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>A DataTable or DataView whose rows become the items (ValueMember → DataValue, DisplayMember → DisplayText).</summary>
		public new object DataSource { get { return fuente; } set { fuente = value; CargarFuente(); } }
		public new string ValueMember { get { return miembroValor; } set { miembroValor = value; CargarFuente(); } }
		public new string DisplayMember { get { return miembroTexto; } set { miembroTexto = value; CargarFuente(); } }

		void CargarFuente()
		{
			// Items are copied once from the table's default view whenever DataSource, ValueMember
			// or DisplayMember is set. Later row changes are not picked up, unlike the
			// Infragistics editor, which follows its bound list. A source that is neither a
			// DataTable nor a DataView leaves the items as they were.
			DataView vista = fuente is DataTable ? ((DataTable)fuente).DefaultView : fuente as DataView;
			if (vista == null) return;
			ValueListItem[] items = new ValueListItem[vista.Count];
			for (int i = 0; i < vista.Count; i++)
			{
				object v = String.IsNullOrEmpty(miembroValor) ? vista[i].Row[0] : vista[i][miembroValor];
				object t = String.IsNullOrEmpty(miembroTexto) ? v : vista[i][miembroTexto];
				items[i] = new ValueListItem(v, Convert.ToString(t));
			}
			Items.Clear();
			Items.AddRange(items);
		}

		void Recargar()
		{
			base.Items.Clear();
			foreach (ValueListItem i in Items) base.Items.Add(i);
			if (valor != null) Value = valor;
		}

		public ValueListItem SelectedItem
		{
			get { return SelectedIndex >= 0 ? (ValueListItem)base.Items[SelectedIndex] : null; }
			set { SelectedIndex = value == null ? -1 : base.Items.IndexOf(value); }
		}

		/// <summary>The selected item's DataValue; with no item selected, the typed text (DropDown) or the value last set.</summary>
		public object Value
		{
			get
			{
				if (SelectedItem != null) return SelectedItem.DataValue;
				if (base.DropDownStyle != ComboBoxStyle.DropDownList && Text != "" && Text != Convert.ToString(valor)) return Text;
				return valor;
			}
			set
			{
				valor = value;
				int i = Items.IndexOfDataValue(value);
				if (i != SelectedIndex) SelectedIndex = i;
				if (i < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? "" : Convert.ToString(value);
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectedItem != null) valor = SelectedItem.DataValue;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnTextUpdate(EventArgs e)
		{
			base.OnTextUpdate(e);
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Paints each item with its own Appearance colours.</summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0) return;
			ValueListItem item = (ValueListItem)base.Items[e.Index];
			Appearance a = item.Appearance;
			bool sel = (e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0;
			Color fondo = sel ? SystemColors.Highlight : a.BackColor.IsEmpty ? e.BackColor : a.BackColor;
			Color texto = sel ? SystemColors.HighlightText : a.ForeColor.IsEmpty ? ForeColor : a.ForeColor;
			using (Brush b = new SolidBrush(fondo)) e.Graphics.FillRectangle(b, e.Bounds);
			TextRenderer.DrawText(e.Graphics, item.ToString(), Font, e.Bounds, texto, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Radio buttons, one per ValueListItem; Value is the chosen item's DataValue (null when none).</summary>
	public partial class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
	{
		object valor;
		bool cambiando;
		public event EventHandler ValueChanged;
		public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
		/// <summary>
		/// BorderStyle is stored only. No border is drawn, unlike the Infragistics option set.
		/// </summary>
		public new UIElementBorderStyle BorderStyle { get; set; }

		public UltraOptionSet()
		{
			FlowDirection = FlowDirection.TopDown;
			WrapContents = false;
			Items.Changed += (s, e) => Recargar();
		}

		void Recargar()
		{
			Controls.Clear();
			foreach (ValueListItem item in Items)
			{
				RadioButton r = new RadioButton { Text = item.ToString(), Tag = item, AutoSize = true, Margin = new Padding(2, 1, 2, 1) };
				r.CheckedChanged += Opcion_CheckedChanged;
				Controls.Add(r);
			}
			MarcarOpcion();
		}

		void MarcarOpcion()
		{
			cambiando = true;
			int i = Items.IndexOfDataValue(valor);
			for (int j = 0; j < Controls.Count; j++) ((RadioButton)Controls[j]).Checked = j == i;
			cambiando = false;
		}

		void Opcion_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton r = (RadioButton)sender;
			if (cambiando || !r.Checked) return;
			valor = ((ValueListItem)r.Tag).DataValue;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public object Value
		{
			get { int i = Items.IndexOfDataValue(valor); return i < 0 ? null : Items[i].DataValue; }
			set
			{
				object antes = Value;
				valor = value;
				MarcarOpcion();
				if (!Object.Equals(antes, Value)) ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
