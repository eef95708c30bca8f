// Stand-in for Infragistics.Win core types: Appearance (a settable bag of look settings), FontData, ValueListItem
// and its collection, and the Infragistics.Win enums the screens under src/ use. Written from those callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
	public partial class Appearance
	{
		Color backColor, foreColor;
		object image;
		/// <summary>Raised when BackColor, ForeColor or Image change, so the owner can repaint.</summary>
		public event EventHandler Changed;
		public Appearance() { }
		public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public object Image { get { return image; } set { image = value; OnChanged(); } }
		/// <summary>
		/// These settings are only stored and AplicarA never reads them. Gradients, borders,
		/// disabled colours, vertical alignment and trimming take no effect here, where the library
		/// draws them.
		/// </summary>
		public Color BackColor2 { get; set; }
		public Color BackColorDisabled { get; set; }
		public Color ForeColorDisabled { get; set; }
		public Color BorderColor { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public string TextHAlignAsString { get; set; }
		public string TextVAlignAsString { get; set; }
		public TextTrimming TextTrimming { get; set; }
		public FontData FontData { get; } = new FontData();
		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

		/// <summary>Ties the appearance to a control: applied now and again whenever it changes.</summary>
		public static Appearance Enlazar(Appearance a, System.Windows.Forms.Control c)
		{
			if (a != null) { a.Changed += (s, e) => a.AplicarA(c); a.AplicarA(c); }
			return a;
		}

		/// <summary>Applies BackColor, ForeColor, font size/bold and Image (when set) to a WinForms control.</summary>
		public void AplicarA(System.Windows.Forms.Control c)
		{
			if (!backColor.IsEmpty) c.BackColor = backColor;
			if (!foreColor.IsEmpty) c.ForeColor = foreColor;
			if (FontData.SizeInPoints > 0 || FontData.BoldAsString == "True")
				c.Font = new Font(c.Font.FontFamily, FontData.SizeInPoints > 0 ? FontData.SizeInPoints : c.Font.SizeInPoints, FontData.BoldAsString == "True" ? FontStyle.Bold : c.Font.Style);
			ContentAlignment alineacion = TextHAlignAsString == "Center" ? ContentAlignment.MiddleCenter : TextHAlignAsString == "Right" ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			if (TextHAlignAsString != null && c is System.Windows.Forms.Label et) et.TextAlign = alineacion;
			if (TextHAlignAsString != null && c is System.Windows.Forms.ButtonBase bt) bt.TextAlign = alineacion;
			// Only an Image object is applied. An index or key, which the library resolves through
			// an image list, is ignored here.
			if (image is System.Drawing.Image img)
			{
				if (c is System.Windows.Forms.ButtonBase b) { b.Image = img; b.ImageAlign = ContentAlignment.MiddleLeft; b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; }
				else if (c is System.Windows.Forms.Label l) { l.Image = img; l.ImageAlign = ContentAlignment.MiddleLeft; }
			}
		}
	}

	public partial class FontData
	{
		public string BoldAsString { get; set; }
		public float SizeInPoints { get; set; }
	}

	public partial class ValueListItem
	{
		Appearance appearance;
		public ValueListItem() { }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public override string ToString() { return DisplayText ?? DataValue?.ToString() ?? ""; }
	}

	public partial class ValueListItemsCollection : Collection<ValueListItem>
	{
		/// <summary>Raised after any change of the list, so the owner can refresh.</summary>
		public event EventHandler Changed;
		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			Add(item);
			return item;
		}
		public void AddRange(ValueListItem[] items) { foreach (ValueListItem i in items) Items.Add(i); Avisar(); }
		/// <summary>Index of the first item whose DataValue equals the value (-1 when none).</summary>
		public int IndexOfDataValue(object value)
		{
			for (int i = 0; i < Count; i++) if (Object.Equals(this[i].DataValue, value) || (value != null && this[i].DataValue != null && this[i].DataValue.ToString() == value.ToString())) return i;
			return -1;
		}
		protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Avisar(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Avisar(); }
		protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Avisar(); }
		protected override void ClearItems() { base.ClearItems(); Avisar(); }
		void Avisar() { Changed?.Invoke(this, EventArgs.Empty); }
	}

	public enum DefaultableBoolean { Default, True, False }
	public enum AlphaBlendMode { Default, Disabled, Optimized, Standard, Buffer }
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007 }
	public enum GradientAlignment { Default, Element, Client, Form, Container }
	public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand }
	public enum ScaleImage { Default, Never, Always, OnlyWhenNeeded }
	public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4, TwoColor, WindowsVista }
	public enum UIElementButtonStyle { Default, Button, Button3D, Borderless, Flat, Office2007RibbonButton, Office2013Button, WindowsVista }
}
