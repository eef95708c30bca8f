// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a DataGridView that shows the rows of its DataSource
// (band 0, and under an expanded parent its band-1 child rows), written from the callers under src/.
// User actions go through public methods the view itself uses (EditarCelda, ExpandirFila, DobleClic,
// PulsarBotonCelda, PulsarTecla), so code can drive the grid the same way.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : DataGridView
	{
		readonly Enlace enlace;
		UltraGridRow activa; UltraGridCell celdaActiva;
		bool pendiente, construyendo, porDefecto;
		readonly Dictionary<UltraGridRow, int> indiceVista = new Dictionary<UltraGridRow, int>();
		List<UltraGridColumn> columnasVista = new List<UltraGridColumn>();

		public UltraGrid()
		{
			enlace = new Enlace() { AlCambiar = Programar, AlCambiarFila = RefrescarFila };
			enlace.AlEnlazar = () => { if (enlace.Tabla != null) InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout)); };
			AutoGenerateColumns = false; AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
			MultiSelect = false; EditMode = DataGridViewEditMode.EditOnEnter; RowHeadersWidth = 24;
			BackgroundColor = SystemColors.Window;
		}

		public new object DataSource { get { return enlace.fuente; } set { enlace.fuente = value; enlace.Enlazar(); } }
		public new string DataMember { get { return enlace.miembro; } set { enlace.miembro = value; if (enlace.fuente != null) enlace.Enlazar(); } }
		public UltraGridLayout DisplayLayout { get { return enlace.Layout; } }
		public GridEventManager EventManager { get; } = new GridEventManager();
		/// <summary>The band-0 rows of the bound data, always in step with it.</summary>
		public new UltraGridRows Rows { get { return enlace.Filas(); } }

		public event InitializeLayoutEventHandler InitializeLayout;
		public event CellEventHandler CellChange, AfterCellUpdate, ClickCellButton;
		public event RowEventHandler AfterRowUpdate;
		public event EventHandler AfterRowActivate;
		public event CancelableRowEventHandler BeforeRowExpanded;

		bool Activo(GridEventIds id) { return EventManager.IsEnabled(id); }

		/// <summary>Rows in display order: band-0 rows, each followed by its child rows when expanded.</summary>
		List<UltraGridRow> Orden()
		{
			List<UltraGridRow> l = new List<UltraGridRow>();
			foreach (UltraGridRow f in Rows) { l.Add(f); if (f.Expandida) l.AddRange(enlace.Hijas(f)); }
			return l;
		}

		public UltraGridRow ActiveRow
		{
			get
			{
				UltraGridRows filas = Rows;
				if (activa != null && !Orden().Contains(activa)) { activa = null; celdaActiva = null; }
				if (activa == null && filas.Count > 0) { activa = filas[0]; porDefecto = true; }
				return activa;
			}
			set { Activar(value, true); }
		}

		public UltraGridCell ActiveCell
		{
			get { return celdaActiva != null && celdaActiva.Row == ActiveRow ? celdaActiva : null; }
			set { Activar(value?.Row, true); celdaActiva = value; MostrarActiva(); }
		}

		void Activar(UltraGridRow f, bool mover)
		{
			// The first row shown active by default still raises AfterRowActivate when it is activated.
			if (f == ActiveRow && !porDefecto) return;
			porDefecto = false;
			if (activa != null && activa.Modificada) { activa.Modificada = false; if (Activo(GridEventIds.AfterRowUpdate)) AfterRowUpdate?.Invoke(this, new RowEventArgs(activa)); }
			activa = f; celdaActiva = null;
			if (mover) MostrarActiva();
			if (Activo(GridEventIds.AfterRowActivate)) AfterRowActivate?.Invoke(this, EventArgs.Empty);
		}

		bool Editable(UltraGridCell c)
		{
			DefaultableBoolean au = c.Row.Band.Override.AllowUpdate != DefaultableBoolean.Default ? c.Row.Band.Override.AllowUpdate : DisplayLayout.Override.AllowUpdate;
			return au != DefaultableBoolean.False && c.Efectiva == Activation.AllowEdit;
		}

		/// <summary>What the user does when changing a cell (ticking a checkbox, choosing from a list, typing):
		/// refused when the cell is read-only; raises CellChange with e.Cell.Text already new, then writes the
		/// value (unless the handler set it) and raises AfterCellUpdate.</summary>
		public bool EditarCelda(UltraGridCell celda, object valor)
		{
			if (!Editable(celda)) return false;
			if (valor == null) valor = DBNull.Value;
			Activar(celda.Row, true); celdaActiva = celda;
			celda.Asignada = false;
			celda.TextoPendiente = valor == DBNull.Value ? "" : Convert.ToString(valor);
			try { if (Activo(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(celda)); }
			finally { celda.TextoPendiente = null; }
			if (!celda.Asignada)
			{
				celda.Value = valor;
				celda.Row.Modificada = true;
				if (Activo(GridEventIds.AfterCellUpdate)) AfterCellUpdate?.Invoke(this, new CellEventArgs(celda));
			}
			return true;
		}

		/// <summary>Expanding a parent row (the "+" the user clicks): BeforeRowExpanded first (cancelable), then the
		/// child rows show.</summary>
		public void ExpandirFila(UltraGridRow fila, bool expandir)
		{
			// Only band-0 rows expand, so a band below the first child band never shows, unlike
			// Infragistics, which nests bands to any depth.
			if (fila.Band.Index != 0 || enlace.Relacion == null || fila.Expandida == expandir) return;
			if (expandir)
			{
				CancelableRowEventArgs e = new CancelableRowEventArgs(fila);
				if (Activo(GridEventIds.BeforeRowExpanded)) BeforeRowExpanded?.Invoke(this, e);
				if (e.Cancel) return;
			}
			fila.Expandida = expandir;
			Programar();
		}

		/// <summary>A double-click on a row: activates it and raises DoubleClick.</summary>
		public void DobleClic(UltraGridRow fila) { ActiveRow = fila; OnDoubleClick(EventArgs.Empty); }

		/// <summary>A click on a button-style cell: raises ClickCellButton.</summary>
		public void PulsarBotonCelda(UltraGridCell celda)
		{
			ActiveCell = celda;
			if (Activo(GridEventIds.ClickCellButton)) ClickCellButton?.Invoke(this, new CellEventArgs(celda));
		}

		/// <summary>A key pressed on the grid: raises KeyDown.</summary>
		public void PulsarTecla(Keys tecla) { OnKeyDown(new KeyEventArgs(tecla)); }

		public bool PerformAction(UltraGridAction accion) { return PerformAction(accion, false, false); }
		public bool PerformAction(UltraGridAction accion, bool shift, bool control)
		{
			switch (accion)
			{
				case UltraGridAction.CommitRow:
				case UltraGridAction.ExitEditMode:
					if (IsCurrentCellInEditMode) EndEdit();
					if (accion == UltraGridAction.CommitRow && activa != null && activa.Modificada)
					{
						activa.Modificada = false;
						if (Activo(GridEventIds.AfterRowUpdate)) AfterRowUpdate?.Invoke(this, new RowEventArgs(activa));
					}
					return true;
				case UltraGridAction.EnterEditMode: return BeginEdit(true);
				case UltraGridAction.AboveCell: case UltraGridAction.PrevRow:
				case UltraGridAction.BelowCell: case UltraGridAction.NextRow:
					List<UltraGridRow> l = Orden();
					if (l.Count == 0) return false;
					UltraGridColumn col = celdaActiva?.Column;
					int i = l.IndexOf(ActiveRow) + (accion == UltraGridAction.AboveCell || accion == UltraGridAction.PrevRow ? -1 : 1);
					if (i < 0 || i >= l.Count) return false;
					Activar(l[i], true);
					if (col != null && col.Band == l[i].Band) ActiveCell = l[i].Cells[col];
					return true;
			}
			// Actions not handled above do nothing here and return false, unlike Infragistics,
			// where PerformAction carries out every UltraGridAction it supports.
			return false;
		}

		public override void Refresh() { Redibujar(); base.Refresh(); }

		#region Vista
		void Programar()
		{
			if (pendiente || !IsHandleCreated || IsDisposed) return;
			pendiente = true;
			BeginInvoke((Action)Redibujar);
		}

		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Redibujar(); }

		bool TieneHijos { get { return enlace.Relacion != null; } }
		int Desfase { get { return TieneHijos ? 1 : 0; } }

		static bool EsBool(UltraGridColumn c) { return c.DataType == typeof(bool) || c.Style == ColumnStyle.CheckBox; }
		static bool EsLista(UltraGridColumn c) { return c.EditorComponent != null || c.Style == ColumnStyle.DropDownList; }

		/// <summary>(value, text) pairs of the column's editor: an UltraCombo's rows or an option set's items.</summary>
		static List<KeyValuePair<object, string>> Opciones(UltraGridColumn c)
		{
			if (c.EditorComponent is UltraCombo uc) return uc.Opciones();
			List<KeyValuePair<object, string>> l = new List<KeyValuePair<object, string>>();
			if (c.EditorComponent is UltraWinEditors.UltraOptionSet os)
				foreach (ValueListItem i in os.Items) l.Add(new KeyValuePair<object, string>(i.DataValue, i.ToString()));
			return l;
		}

		static List<UltraGridColumn> Visibles(UltraGridBand b)
		{
			return b.Columns.Where(c => !c.Hidden && !c.EsRelacion).OrderBy(c => c.Header.VisiblePosition).ToList();
		}

		void Redibujar()
		{
			pendiente = false;
			if (IsDisposed) return;
			construyendo = true;
			try
			{
				if (IsCurrentCellInEditMode) CancelEdit();
				CurrentCell = null;
				base.Rows.Clear(); Columns.Clear(); indiceVista.Clear();
				UltraGridRow act = ActiveRow;
				if (DisplayLayout.Bands.Count == 0 || enlace.Tabla == null) return;
				if (TieneHijos) Columns.Add(new DataGridViewTextBoxColumn { Name = "+", HeaderText = "", Width = 22, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
				columnasVista = Visibles(DisplayLayout.Bands[0]);
				foreach (UltraGridColumn c in columnasVista)
				{
					// Column styles other than list, button and checkbox become plain text boxes,
					// unlike Infragistics, which gives styles such as date or numeric ones their
					// own editors.
					DataGridViewColumn dc = EsLista(c) ? new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing }
						: c.Style == ColumnStyle.Button ? new DataGridViewButtonColumn()
						: EsBool(c) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
					dc.Name = c.Key; dc.HeaderText = c.Header.Caption; dc.Tag = c;
					dc.Width = c.Width > 20 ? c.Width : 100; dc.SortMode = DataGridViewColumnSortMode.NotSortable;
					Columns.Add(dc);
				}
				foreach (UltraGridRow f in Orden())
				{
					DataGridViewRow r = new DataGridViewRow { Tag = f };
					if (TieneHijos) r.Cells.Add(new DataGridViewTextBoxCell());
					foreach (UltraGridColumn c in columnasVista)
						r.Cells.Add(f.Band.Index != 0 ? new DataGridViewTextBoxCell() : EsLista(c) ? new DataGridViewComboBoxCell { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing }
							: c.Style == ColumnStyle.Button ? new DataGridViewButtonCell() : EsBool(c) ? new DataGridViewCheckBoxCell() : (DataGridViewCell)new DataGridViewTextBoxCell());
					indiceVista[f] = base.Rows.Add(r);
					PintarFila(f);
				}
				// The first row added became current and, with EditOnEnter, was edited before its values were put in.
				if (IsCurrentCellInEditMode) CancelEdit();
			}
			finally { construyendo = false; }
			MostrarActiva();
		}

		/// <summary>Puts a row's values, colours and read-only state into its view row.</summary>
		void PintarFila(UltraGridRow f)
		{
			int i;
			if (!indiceVista.TryGetValue(f, out i) || i >= base.Rows.Count) return;
			bool antes = construyendo; construyendo = true;
			try
			{
				DataGridViewRow r = base.Rows[i];
				r.DefaultCellStyle.BackColor = !f.ColorFondo.IsEmpty ? f.ColorFondo : f.Band.Index != 0 ? Color.Honeydew : Color.Empty;
				r.DefaultCellStyle.ForeColor = f.Activation == Activation.Disabled ? SystemColors.GrayText : Color.Empty;
				if (TieneHijos) { r.Cells[0].Value = f.Band.Index == 0 ? (f.Expandida ? "−" : "+") : ""; r.Cells[0].ReadOnly = true; }
				// Child rows are not laid out as a nested band with their own columns and headers
				// as in Infragistics; they are flattened into read-only text in the parent's
				// columns, and CeldaVista gives no cell for them, so they cannot be edited through
				// the view.
				if (f.Band.Index != 0)
				{
					// Child rows: each visible child column as "Caption: value" in the parent's cells, the rest in the last.
					List<string> textos = Visibles(f.Band).Select(c => c.Header.Caption + ": " + f.Cells[c].Text).ToList();
					for (int k = 0; k < columnasVista.Count; k++)
					{
						r.Cells[k + Desfase].Value = k >= textos.Count ? "" : k == columnasVista.Count - 1 ? string.Join("   ", textos.Skip(k)) : textos[k];
						r.Cells[k + Desfase].ReadOnly = true;
					}
					return;
				}
				for (int k = 0; k < columnasVista.Count; k++)
				{
					UltraGridColumn c = columnasVista[k]; UltraGridCell celda = f.Cells[c]; DataGridViewCell dc = r.Cells[k + Desfase];
					if (dc is DataGridViewComboBoxCell cb)
					{
						List<KeyValuePair<object, string>> ops = Opciones(c);
						cb.Items.Clear(); cb.Items.Add("");
						foreach (KeyValuePair<object, string> o in ops) cb.Items.Add(o.Value);
						object v = celda.Value;
						string t = ops.Where(o => Object.Equals(o.Key, v) || (o.Key != null && v != null && o.Key.ToString() == v.ToString())).Select(o => o.Value).FirstOrDefault();
						if (t == null && v != null && v != DBNull.Value) cb.Items.Add(t = v.ToString());
						dc.Value = t ?? "";
					}
					else if (dc is DataGridViewCheckBoxCell) dc.Value = celda.Value is bool b && b;
					else dc.Value = celda.Text;
					dc.ReadOnly = !Editable(celda) || dc is DataGridViewCheckBoxCell || dc is DataGridViewButtonCell;
					dc.Style.BackColor = celda.ColorFondo;
					if (c.CellAppearance != null && !c.CellAppearance.ForeColor.IsEmpty) dc.Style.ForeColor = c.CellAppearance.ForeColor;
				}
			}
			finally { construyendo = antes; }
		}

		void RefrescarFila(UltraGridRow f) { if (!pendiente && IsHandleCreated) PintarFila(f); }

		void MostrarActiva()
		{
			int i;
			if (construyendo || activa == null || !indiceVista.TryGetValue(activa, out i) || i >= base.Rows.Count || Columns.Count == 0) return;
			int k = celdaActiva != null ? columnasVista.IndexOf(celdaActiva.Column) : -1;
			construyendo = true;
			try { CurrentCell = base.Rows[i].Cells[k >= 0 ? k + Desfase : Desfase < Columns.Count ? Desfase : 0]; }
			catch (InvalidOperationException) { }
			finally { construyendo = false; }
		}

		UltraGridRow FilaVista(int i) { return i >= 0 && i < base.Rows.Count ? base.Rows[i].Tag as UltraGridRow : null; }
		UltraGridCell CeldaVista(int fila, int col)
		{
			UltraGridRow f = FilaVista(fila);
			UltraGridColumn c = col >= 0 && col < Columns.Count ? Columns[col].Tag as UltraGridColumn : null;
			return f == null || c == null || f.Band.Index != 0 ? null : f.Cells[c];
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (construyendo || CurrentCell == null) return;
			UltraGridRow f = FilaVista(CurrentCell.RowIndex);
			if (f == null) return;
			Activar(f, false);
			celdaActiva = CeldaVista(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
		}

		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			if (construyendo) return;
			UltraGridRow f = FilaVista(e.RowIndex);
			if (f == null) return;
			Activar(f, false);
			if (TieneHijos && e.ColumnIndex == 0) { ExpandirFila(f, !f.Expandida); return; }
			UltraGridCell c = CeldaVista(e.RowIndex, e.ColumnIndex);
			if (c == null) return;
			if (c.Column.Style == ColumnStyle.Button) PulsarBotonCelda(c);
			else if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) EditarCelda(c, !(c.Value is bool b && b));
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell is DataGridViewComboBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (construyendo) return;
			UltraGridCell c = CeldaVista(e.RowIndex, e.ColumnIndex);
			if (c == null || Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
			object v = base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			if (EsLista(c.Column))
			{
				string t = Convert.ToString(v);
				v = t == "" ? DBNull.Value : Opciones(c.Column).Where(o => o.Value == t).Select(o => o.Key).DefaultIfEmpty(t).First();
			}
			else if (v is string s && s == "") v = DBNull.Value;
			if (Convert.ToString(v) == Convert.ToString(c.Value is DBNull ? "" : c.Value) || (v == DBNull.Value && c.Value == DBNull.Value)) return;
			try { EditarCelda(c, v); }
			catch (Exception) { }
			if (!IsDisposed) BeginInvoke((Action)(() => PintarFila(c.Row)));
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			bool antes = construyendo; construyendo = true;
			try { base.OnBindingContextChanged(e); } finally { construyendo = antes; }
		}

		/// <summary>
		/// Every data error is swallowed here without a message, unlike Infragistics UltraGrid,
		/// which raises its Error event and shows an error dialog when that event is not handled.
		/// </summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
		#endregion
	}
}
