// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a ComboBox listing the rows of its DataSource
// (DisplayMember shown, ValueMember as Value), written from the callers under src/.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class CheckedListSettings
	{
		public string CheckStateMember { get; set; }
	}

	public class UltraCombo : ComboBox, ISupportInitialize
	{
		readonly Enlace enlace;
		string valueMember, displayMember;
		UltraGridRow activa; object valor;
		bool cargando, sucio = true, pendiente;
		List<UltraGridRow> lista = new List<UltraGridRow>();

		public UltraCombo()
		{
			enlace = new Enlace();
			enlace.AlCambiar = () => { sucio = true; if (IsHandleCreated && !pendiente && !IsDisposed) { pendiente = true; BeginInvoke((Action)Asegurar); } };
			enlace.AlCambiarFila = f => enlace.AlCambiar();
		}

		public new object DataSource { get { return enlace.fuente; } set { enlace.fuente = value; enlace.Enlazar(); } }
		public string DataMember { get { return enlace.miembro; } set { enlace.miembro = value; if (enlace.fuente != null) enlace.Enlazar(); } }
		public new string ValueMember { get { return valueMember; } set { valueMember = value; enlace.AlCambiar(); } }
		public new string DisplayMember { get { return displayMember; } set { displayMember = value; enlace.AlCambiar(); } }
		public UltraGridLayout DisplayLayout { get { return enlace.Layout; } }
		public UltraGridRows Rows { get { return enlace.Filas(); } }
		public new UltraComboStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
			set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}
		public bool LimitToList { get; set; }
		/// <summary>
		/// Stored but never read: the list shows no checkboxes and allows one selection, unlike
		/// Infragistics, where setting CheckStateMember adds a check column and lets several rows
		/// be checked.
		/// </summary>
		public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
		/// <summary>
		/// These four are only stored and never affect drawing: the drop-down keeps the plain
		/// ComboBox size, and an empty value shows blank text rather than NullText as in
		/// Infragistics.
		/// </summary>
		public Size PreferredDropDownSize { get; set; }
		public string NullText { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public Appearance Appearance { get; set; }

		public event RowSelectedEventHandler RowSelected;
		public event ItemNotInListEventHandler ItemNotInList;
		public event EventHandler ValueChanged;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>The selected row (null when none); setting it selects the row.</summary>
		public UltraGridRow ActiveRow { get { Asegurar(); return activa; } set { Asegurar(); Poner(value, value == null ? null : ValorDe(value)); } }

		/// <summary>The ValueMember value of the selected row; setting it selects the matching row.</summary>
		public object Value
		{
			get { Asegurar(); return valor; }
			set { Asegurar(); UltraGridRow f = Buscar(value); Poner(f, f == null ? value : ValorDe(f)); }
		}

		static bool Iguales(object a, object b)
		{
			if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return (a == null || a == DBNull.Value) && (b == null || b == DBNull.Value);
			return Object.Equals(a, b) || a.ToString().Trim() == b.ToString().Trim();
		}

		object Celda(UltraGridRow f, string miembro)
		{
			if (!string.IsNullOrEmpty(miembro) && f.Band.Columns.Exists(miembro)) return f.Cells[miembro].Value;
			return f.Band.Columns.Count > 0 ? f.Cells[0].Value : null;
		}
		object ValorDe(UltraGridRow f) { return Celda(f, valueMember ?? displayMember); }
		string TextoDe(UltraGridRow f) { return Convert.ToString(Celda(f, displayMember ?? valueMember)); }
		UltraGridRow Buscar(object v) { return lista.FirstOrDefault(f => Iguales(ValorDe(f), v)); }

		/// <summary>(value, text) of every row, for a grid column that uses this combo as its editor.</summary>
		internal List<KeyValuePair<object, string>> Opciones()
		{
			Asegurar();
			return lista.Select(f => new KeyValuePair<object, string>(ValorDe(f), TextoDe(f))).ToList();
		}

		/// <summary>Reloads the list from the bound rows, keeping the value.</summary>
		void Asegurar()
		{
			pendiente = false;
			if (!sucio || IsDisposed) return;
			sucio = false;
			lista = Rows.ToList();
			cargando = true;
			try
			{
				BeginUpdate(); Items.Clear();
				foreach (UltraGridRow f in lista) Items.Add(TextoDe(f));
				EndUpdate();
				activa = Buscar(valor);
				SelectedIndex = activa == null ? -1 : lista.IndexOf(activa);
			}
			finally { cargando = false; }
		}

		void Poner(UltraGridRow f, object v)
		{
			bool otraFila = f != activa, otroValor = !Iguales(v, valor) || (v == null) != (valor == null);
			activa = f; valor = v;
			cargando = true;
			try
			{
				int i = f == null ? -1 : lista.IndexOf(f);
				if (SelectedIndex != i) SelectedIndex = i;
				if (f == null && base.DropDownStyle == ComboBoxStyle.DropDown && !Focused) Text = v == null || v == DBNull.Value ? "" : v.ToString();
			}
			finally { cargando = false; }
			if (otraFila) RowSelected?.Invoke(this, new RowSelectedEventArgs(f));
			if (otroValor) ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>The user picking an entry of the list.</summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (cargando || SelectedIndex < 0 || SelectedIndex >= lista.Count) return;
			Poner(lista[SelectedIndex], ValorDe(lista[SelectedIndex]));
		}

		/// <summary>The user typing: the row whose text matches is chosen, none when nothing matches.</summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (cargando || base.DropDownStyle != ComboBoxStyle.DropDown) return;
			UltraGridRow f = lista.FirstOrDefault(x => string.Equals(TextoDe(x).Trim(), Text.Trim(), StringComparison.OrdinalIgnoreCase));
			if (f != activa) Poner(f, f == null ? null : ValorDe(f));
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (LimitToList && activa == null && Text.Trim() != "")
				ItemNotInList?.Invoke(this, new Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs(Text));
		}

		protected override void OnDropDown(EventArgs e) { Asegurar(); base.OnDropDown(e); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); sucio = true; Asegurar(); }
	}
}
