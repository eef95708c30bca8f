// Stand-in for Infragistics.Win.UltraWinGrid (data side): layout, bands, columns, rows and cells of a grid or combo
// bound to a DataTable / DataSet (+DataMember or designer band keys naming table and child relation).
// Written from the callers under src/. Cell values read and write the bound DataRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum CardStyle { MergedLabels, StandardLabels, VariableHeight, Compressed }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, Color, Image, Integer, Double, Currency }
	public enum GridEventIds { CellChange, CellChangeCausedByInteractiveChange, AfterEnterEditMode, BeforeAnyCellUpdate, AfterCellUpdate, AfterRowUpdate, AfterRowActivate, BeforeRowExpanded, ClickCellButton, InitializeLayout }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
	public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
	public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Deferred, Immediate }
	public enum UltraComboStyle { DropDown, DropDownList }
	public enum UltraGridAction { CommitRow, ExitEditMode, EnterEditMode, AboveCell, BelowCell, NextRow, PrevRow, UndoCell, UndoRow }
	public enum ViewStyle { SingleBand, MultiBand }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

	/// <summary>Binds a DataSource to bands and rows; keeps the rows in step with the bound tables.</summary>
	internal class Enlace
	{
		internal object fuente; internal string miembro;
		internal readonly UltraGridLayout Layout;
		internal DataTable Tabla; internal DataRelation Relacion;
		readonly Dictionary<DataRow, UltraGridRow> cache = new Dictionary<DataRow, UltraGridRow>();
		UltraGridRows filas; bool sucio = true;
		/// <summary>Called after a change of rows (true) or of one row's values (false, with the row).</summary>
		internal Action<UltraGridRow> AlCambiarFila; internal Action AlCambiar; internal Action AlEnlazar;
		internal Enlace() { Layout = new UltraGridLayout(this); }

		internal void Enlazar()
		{
			foreach (DataTable t in new[] { Tabla, Relacion?.ChildTable }) if (t != null) { t.RowChanged -= Cambio; t.RowDeleted -= Cambio; t.TableCleared -= Limpio; t.Columns.CollectionChanged -= Cols; }
			// A DataView source is bound through its Table, and rows are read from Tabla.Rows. The
			// view's RowFilter and Sort are therefore ignored, unlike UltraGrid, which shows the
			// view's rows in the view's order.
			Tabla = fuente as DataTable ?? (fuente as DataView)?.Table; Relacion = null;
			DataSet ds = fuente as DataSet;
			UltraGridBand b0 = Layout.Bands.Count > 0 ? Layout.Bands[0] : null;
			if (ds != null)
			{
				if (!string.IsNullOrEmpty(miembro) && ds.Tables.Contains(miembro)) Tabla = ds.Tables[miembro];
				else if (b0 != null && !string.IsNullOrEmpty(b0.Key) && ds.Tables.Contains(b0.Key)) Tabla = ds.Tables[b0.Key];
				else if (ds.Tables.Count > 0) Tabla = ds.Tables[0];
			}
			if (Tabla != null)
			{
				if (b0 == null) Layout.Bands.Agregar(b0 = new UltraGridBand(Tabla.TableName, -1));
				UltraGridBand b1 = Layout.Bands.Count > 1 ? Layout.Bands[1] : null;
				// At most two bands are built: the root table and one child relation. That
				// relation is the one named by the designer's second band, or else the table's
				// first relation. Deeper relations never show, whereas UltraGrid adds a band for
				// each level of relations.
				if (b1 != null && Tabla.ChildRelations.Contains(b1.Key)) Relacion = Tabla.ChildRelations[b1.Key];
				else if (b1 == null && Tabla.ChildRelations.Count > 0) Layout.Bands.Agregar(b1 = new UltraGridBand((Relacion = Tabla.ChildRelations[0]).RelationName, 0));
				AjustarColumnas(b0, Tabla);
				if (Relacion != null) AjustarColumnas(b1, Relacion.ChildTable);
				foreach (DataTable t in new[] { Tabla, Relacion?.ChildTable }) if (t != null) { t.RowChanged += Cambio; t.RowDeleted += Cambio; t.TableCleared += Limpio; t.Columns.CollectionChanged += Cols; }
			}
			cache.Clear(); sucio = true;
			AlEnlazar?.Invoke();
			AlCambiar?.Invoke();
		}

		void AjustarColumnas(UltraGridBand b, DataTable t)
		{
			foreach (DataColumn dc in t.Columns)
				if (!b.Columns.Exists(dc.ColumnName)) b.Columns.Add(new UltraGridColumn(dc.ColumnName) { DataType = dc.DataType });
			foreach (UltraGridColumn c in b.Columns)
			{
				c.ColumnaDatos = t.Columns.Contains(c.Key) ? t.Columns[c.Key] : null;
				if (c.ColumnaDatos != null && c.DataType == null) c.DataType = c.ColumnaDatos.DataType;
				c.EsRelacion = t.ChildRelations.Contains(c.Key);
			}
		}

		void Cols(object s, System.ComponentModel.CollectionChangeEventArgs e) { Enlazar(); }
		void Limpio(object s, DataTableClearEventArgs e) { sucio = true; AlCambiar?.Invoke(); }
		void Cambio(object s, DataRowChangeEventArgs e)
		{
			UltraGridRow f;
			if (e.Action == DataRowAction.Change && cache.TryGetValue(e.Row, out f)) { AlCambiarFila?.Invoke(f); return; }
			sucio = true; AlCambiar?.Invoke();
		}

		static bool Vigente(DataRow r) { return r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached; }

		internal UltraGridRow Fila(DataRow r, UltraGridBand b, UltraGridRow padre)
		{
			UltraGridRow f;
			if (!cache.TryGetValue(r, out f)) cache[r] = f = new UltraGridRow(this, r, b, padre);
			return f;
		}

		internal UltraGridRows Filas()
		{
			if (sucio || filas == null)
			{
				sucio = false;
				List<UltraGridRow> l = new List<UltraGridRow>();
				if (Tabla != null) foreach (DataRow r in Tabla.Rows) if (Vigente(r)) l.Add(Fila(r, Layout.Bands[0], null));
				filas = new UltraGridRows(l);
			}
			return filas;
		}

		internal UltraGridRows Hijas(UltraGridRow padre)
		{
			List<UltraGridRow> l = new List<UltraGridRow>();
			if (Relacion != null && padre.Band.Index == 0 && Vigente(padre.DataRow))
				foreach (DataRow r in padre.DataRow.GetChildRows(Relacion)) if (Vigente(r)) l.Add(Fila(r, Layout.Bands[1], padre));
			return new UltraGridRows(l);
		}

		internal void FilaCambiada(UltraGridRow f) { AlCambiarFila?.Invoke(f); }
	}

	public class UltraGridLayout
	{
		internal readonly Enlace Enlace;
		internal UltraGridLayout(Enlace e) { Enlace = e; Bands = new BandsCollection(this); BandsSerializer = new BandsSerializerCollection(this); }
		public BandsCollection Bands { get; }
		public BandsSerializerCollection BandsSerializer { get; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public Appearance Appearance { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public List<ColScrollRegion> ColScrollRegions { get; } = new List<ColScrollRegion>();
		public List<RowScrollRegion> RowScrollRegions { get; } = new List<RowScrollRegion>();
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Hidden { get; set; }
	}

	public class UltraGridOverride
	{
		public Appearance ActiveCellAppearance { get; set; }
		public Appearance ActiveRowAppearance { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public Appearance GroupByRowAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public Appearance RowAppearance { get; set; }
		public Appearance TemplateAddRowAppearance { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public int CellPadding { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public int MaxSelectedRows { get; set; }
		public RowFilterMode RowFilterMode { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
	}

	public class ColScrollRegion
	{
		public ColScrollRegion(int extent) { Extent = extent; }
		public int Extent { get; set; }
		public int ScrollPosition { get; set; }
	}

	public class RowScrollRegion
	{
		public RowScrollRegion(int extent) { Extent = extent; }
		public int Extent { get; set; }
		public UltraGridRow FirstRow { get; set; }
		public int ScrollPosition { get; set; }
	}

	public class BandsCollection : IEnumerable<UltraGridBand>
	{
		readonly List<UltraGridBand> l = new List<UltraGridBand>(); readonly UltraGridLayout layout;
		internal BandsCollection(UltraGridLayout lay) { layout = lay; }
		internal int Disenadas;
		internal void Agregar(UltraGridBand b) { b.Layout = layout; b.Index = l.Count; l.Add(b); }
		/// <summary>A designer band replaces the automatic band of the same position.</summary>
		internal void Disenada(UltraGridBand b)
		{
			if (Disenadas < l.Count) { b.Layout = layout; b.Index = Disenadas; l[Disenadas] = b; l.RemoveRange(Disenadas + 1, l.Count - Disenadas - 1); }
			else Agregar(b);
			Disenadas++;
		}
		public int Count { get { return l.Count; } }
		public UltraGridBand this[int i] { get { return l[i]; } }
		public UltraGridBand this[string key] { get { return l.First(b => b.Key == key); } }
		public IEnumerator<UltraGridBand> GetEnumerator() { return l.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return l.GetEnumerator(); }
	}

	/// <summary>The designer's bands: band n takes the place of Bands[n] and the binding is rebuilt.</summary>
	public class BandsSerializerCollection
	{
		readonly UltraGridLayout layout;
		internal BandsSerializerCollection(UltraGridLayout lay) { layout = lay; }
		public void Add(UltraGridBand b) { layout.Bands.Disenada(b); if (layout.Enlace.fuente != null) layout.Enlace.Enlazar(); }
	}

	public class CardSettings
	{
		public bool ShowCaption { get; set; }
		public CardStyle Style { get; set; }
	}

	public class UltraGridBand
	{
		/// <summary>
		/// parentIndex is ignored. A band's place comes only from the order it is added, and child
		/// rows are only ever looked up below band 0.
		/// </summary>
		public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); }
		public string Key { get; }
		public int Index { get; internal set; }
		internal UltraGridLayout Layout;
		public ColumnsCollection Columns { get; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public string AddButtonCaption { get; set; }
		public RowLayoutStyle RowLayoutStyle { get; set; }
		public bool CardView { get; set; }
		public CardSettings CardSettings { get; } = new CardSettings();
		public bool Hidden { get; set; }

		/// <summary>Adds a new row to the band's bound table and returns it.</summary>
		public UltraGridRow AddNew()
		{
			Enlace e = Layout.Enlace;
			// The new row goes straight into the bound table. On the child band it gets no parent
			// values and a null ParentRow, unlike UltraGrid, whose AddNew on a child band adds the
			// row under the active parent row.
			DataTable t = Index == 0 ? e.Tabla : e.Relacion.ChildTable;
			DataRow r = t.NewRow();
			t.Rows.Add(r);
			return e.Fila(r, this, null);
		}
	}

	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		readonly List<UltraGridColumn> l = new List<UltraGridColumn>(); readonly UltraGridBand band;
		internal ColumnsCollection(UltraGridBand b) { band = b; }
		public int Count { get { return l.Count; } }
		public UltraGridColumn this[int i] { get { return l[i]; } }
		public UltraGridColumn this[string key] { get { return l.FirstOrDefault(c => c.Key == key) ?? throw new ArgumentException("Columna no encontrada: " + key); } }
		public bool Exists(string key) { return l.Any(c => c.Key == key); }
		public UltraGridColumn Add(UltraGridColumn c) { c.Band = band; l.Add(c); return c; }
		public void AddRange(object[] cols) { foreach (UltraGridColumn c in cols) Add(c); }
		public IEnumerator<UltraGridColumn> GetEnumerator() { return l.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return l.GetEnumerator(); }
	}

	public class ColumnHeader
	{
		internal UltraGridColumn Columna;
		string caption;
		public string Caption { get { return caption ?? Columna.Key; } set { caption = value; Columna.Avisar(); } }
		public int VisiblePosition { get; set; }
		public Appearance Appearance { get; set; }
	}

	public class RowLayoutColumnInfo
	{
		public int OriginX { get; set; }
		public int OriginY { get; set; }
		public int SpanX { get; set; }
		public int SpanY { get; set; }
		public Size PreferredCellSize { get; set; }
		public Size PreferredLabelSize { get; set; }
	}

	public class UltraGridColumn
	{
		bool hidden; int width; Activation activacion;
		public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader { Columna = this }; }
		public UltraGridColumn(string key, int index) : this(key) { }
		public string Key { get; }
		public UltraGridBand Band { get; internal set; }
		internal DataColumn ColumnaDatos; internal bool EsRelacion;
		public ColumnHeader Header { get; }
		public bool Hidden { get { return hidden; } set { hidden = value; Avisar(); } }
		public int Width { get { return width; } set { width = value; Avisar(); } }
		public Activation CellActivation { get { return activacion; } set { activacion = value; Avisar(); } }
		public ColumnStyle Style { get; set; }
		/// <summary>UltraCombo or UltraOptionSet whose rows / items the cells are chosen from.</summary>
		public object EditorComponent { get; set; }
		public string NullText { get; set; }
		public string Format { get; set; }
		public Type DataType { get; set; }
		public object DefaultCellValue { get; set; }
		public Appearance CellAppearance { get; set; }
		public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
		internal void Avisar() { Band?.Layout?.Enlace.AlCambiar?.Invoke(); }
	}

	public class UltraGridRows : IEnumerable<UltraGridRow>
	{
		readonly List<UltraGridRow> l;
		internal UltraGridRows(List<UltraGridRow> filas) { l = filas; }
		public int Count { get { return l.Count; } }
		public UltraGridRow this[int i] { get { return l[i]; } }
		internal int IndexOf(UltraGridRow f) { return l.IndexOf(f); }
		public IEnumerator<UltraGridRow> GetEnumerator() { return l.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return l.GetEnumerator(); }
	}

	public class UltraGridChildBand
	{
		readonly UltraGridRow padre;
		internal UltraGridChildBand(UltraGridRow p) { padre = p; }
		public UltraGridRows Rows { get { return padre.Enlace.Hijas(padre); } }
		public UltraGridBand Band { get { return padre.Enlace.Layout.Bands[1]; } }
	}

	public class ChildBandsCollection
	{
		readonly UltraGridRow padre;
		internal ChildBandsCollection(UltraGridRow p) { padre = p; }
		public int Count { get { return padre.Enlace.Relacion != null && padre.Band.Index == 0 ? 1 : 0; } }
		public UltraGridChildBand this[int i] { get { if (i >= Count) throw new ArgumentOutOfRangeException(nameof(i)); return new UltraGridChildBand(padre); } }
	}

	public class UltraGridRow
	{
		internal readonly Enlace Enlace; Appearance appearance; Activation activacion;
		internal bool Expandida, Modificada;
		internal UltraGridRow(Enlace e, DataRow r, UltraGridBand b, UltraGridRow padre)
		{
			Enlace = e; DataRow = r; Band = b; ParentRow = padre;
			Cells = new CellsCollection(this); ChildBands = new ChildBandsCollection(this);
		}
		/// <summary>The bound DataRow.</summary>
		public DataRow DataRow { get; }
		public UltraGridBand Band { get; }
		public UltraGridRow ParentRow { get; }
		public CellsCollection Cells { get; }
		public ChildBandsCollection ChildBands { get; }
		public int Index { get { return (ParentRow == null ? Enlace.Filas() : Enlace.Hijas(ParentRow)).IndexOf(this); } }
		public Activation Activation { get { return activacion; } set { activacion = value; Enlace.FilaCambiada(this); } }
		public bool Hidden { get; set; }
		public Appearance Appearance
		{
			get
			{
				if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, a) => Enlace.FilaCambiada(this); }
				return appearance;
			}
			set { appearance = value; Enlace.FilaCambiada(this); }
		}
		internal Color ColorFondo { get { return appearance == null ? Color.Empty : appearance.BackColor; } }
		/// <summary>Deletes the bound DataRow.</summary>
		public bool Delete(bool displayPrompt) { DataRow.Delete(); return true; }
		/// <summary>
		/// displayPrompt is ignored. Both overloads delete the DataRow at once with no confirmation
		/// and always return true, whereas UltraGrid asks the user first when displayPrompt is
		/// true.
		/// </summary>
		public bool Delete() { return Delete(true); }
		public void Refresh() { Enlace.FilaCambiada(this); }
	}

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		readonly UltraGridRow fila; readonly Dictionary<UltraGridColumn, UltraGridCell> celdas = new Dictionary<UltraGridColumn, UltraGridCell>();
		internal CellsCollection(UltraGridRow f) { fila = f; }
		public UltraGridCell this[string key] { get { return this[fila.Band.Columns[key]]; } }
		public UltraGridCell this[int i] { get { return this[fila.Band.Columns[i]]; } }
		public UltraGridCell this[UltraGridColumn c]
		{
			get { UltraGridCell x; if (!celdas.TryGetValue(c, out x)) celdas[c] = x = new UltraGridCell(fila, c); return x; }
		}
		public int Count { get { return fila.Band.Columns.Count; } }
		public IEnumerator<UltraGridCell> GetEnumerator() { return fila.Band.Columns.Select(c => this[c]).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class UltraGridCell
	{
		object propio; Appearance appearance; Activation activacion; bool? oculta;
		internal string TextoPendiente; internal bool Asignada;
		internal UltraGridCell(UltraGridRow f, UltraGridColumn c) { Row = f; Column = c; propio = c.DefaultCellValue; }
		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		/// <summary>Reads and writes the bound DataRow (unbound columns keep the value in the cell).</summary>
		public object Value
		{
			get
			{
				DataColumn dc = Column.ColumnaDatos;
				if (dc == null || !Row.DataRow.Table.Columns.Contains(dc.ColumnName)) return propio;
				return Row.DataRow.RowState == DataRowState.Deleted ? Row.DataRow[dc, DataRowVersion.Original] : Row.DataRow[dc];
			}
			set
			{
				Asignada = true;
				DataColumn dc = Column.ColumnaDatos;
				if (dc == null) { propio = value; Row.Enlace.FilaCambiada(Row); }
				else Row.DataRow[dc] = value ?? DBNull.Value;
			}
		}
		/// <summary>The text shown; while the user edits (CellChange) it already holds the new value.</summary>
		public string Text
		{
			get
			{
				if (TextoPendiente != null) return TextoPendiente;
				object v = Value;
				if (v == null || v == DBNull.Value) return Column.NullText ?? "";
				return v is IFormattable f && !string.IsNullOrEmpty(Column.Format) && !(v is string) ? f.ToString(Column.Format, null) : v.ToString();
			}
		}
		public Activation Activation { get { return activacion; } set { activacion = value; Row.Enlace.FilaCambiada(Row); } }
		public bool Hidden { get { return oculta ?? Column.Hidden; } set { oculta = value; } }
		public Appearance Appearance
		{
			get
			{
				if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, a) => Row.Enlace.FilaCambiada(Row); }
				return appearance;
			}
			set { appearance = value; Row.Enlace.FilaCambiada(Row); }
		}
		internal Color ColorFondo { get { return appearance == null ? Color.Empty : appearance.BackColor; } }
		/// <summary>Effective activation: the most restrictive of column, row and cell.</summary>
		internal Activation Efectiva { get { return (Activation)Math.Max(Math.Max((int)Column.CellActivation, (int)Row.Activation), (int)activacion); } }
	}

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; }
	}
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class CancelableRowEventArgs : System.ComponentModel.CancelEventArgs
	{
		public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class RowSelectedEventArgs : EventArgs
	{
		public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
	public delegate void ItemNotInListEventHandler(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e);

	public class GridEventManager
	{
		readonly HashSet<GridEventIds> apagados = new HashSet<GridEventIds>();
		public void SetEnabled(GridEventIds id, bool enabled) { if (enabled) apagados.Remove(id); else apagados.Add(id); }
		public bool IsEnabled(GridEventIds id) { return !apagados.Contains(id); }
	}

	/// <summary>A PrintDocument for a grid.</summary>
	public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
	{
	}
}
