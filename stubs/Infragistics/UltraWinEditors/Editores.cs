// Stand-in for Infragistics.Win.UltraWinEditors: text, numeric, check, colour and picture editors as thin
// WinForms controls, written from the screens under src/. Look-only settings are stored and otherwise ignored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>Text box whose Value (object) and Text stay in step.</summary>
	public partial class TextEditorControlBase : TextBox, ISupportInitialize
	{
		object valor;
		Appearance apariencia;
		public event EventHandler ValueChanged;
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		/// <summary>The value last set while the text still shows it; otherwise the text.</summary>
		public object Value
		{
			get { return valor != null && Convert.ToString(valor) == Text ? valor : Text; }
			set { valor = value; Text = Convert.ToString(value); }
		}
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraTextEditor : TextEditorControlBase { }

	public partial class UltraNumericEditor : NumericUpDown, ISupportInitialize
	{
		Appearance apariencia;
		public UltraNumericEditor() { Minimum = int.MinValue; Maximum = int.MaxValue; }
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		/// <summary>The number as an int; null or DBNull set it to 0.</summary>
		public new object Value
		{
			get { return (int)base.Value; }
			set { base.Value = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value); }
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Shows the chosen Color as a swatch.</summary>
	public partial class UltraColorPicker : Label, ISupportInitialize
	{
		Color color;
		Appearance apariencia;
		public UltraColorPicker() { BorderStyle = BorderStyle.FixedSingle; }
		public Color Color { get { return color; } set { color = value; BackColor = value; } }
		public bool ReadOnly { get; set; }
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = value; } }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraPictureBox : PictureBox, ISupportInitialize
	{
		object imagen;
		public UltraPictureBox() { SizeMode = PictureBoxSizeMode.CenterImage; }
		/// <summary>Shown when it is an Image.</summary>
		public new object Image { get { return imagen; } set { imagen = value; base.Image = value as Image; } }
		public new UIElementBorderStyle BorderStyle { get; set; }
		public Color BorderShadowColor { get; set; }
		public bool DrawBorderShadow { get; set; }
		public ScaleImage ScaleImage { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class ValidationErrorEventArgs : EventArgs
	{
		public ValidationErrorEventArgs(string invalidText) { InvalidText = invalidText; }
		public string InvalidText { get; }
	}
}
