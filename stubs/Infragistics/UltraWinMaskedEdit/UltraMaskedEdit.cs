// Stand-in for Infragistics.Win.UltraWinMaskedEdit: UltraMaskedEdit as a WinForms MaskedTextBox, written from
// the screens under src/. Value is the text with the mask's literals; both are "" while nothing is typed.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum EditAsType { UseSpecifiedMask, String, ManualFormat }

	public partial class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
	{
		Appearance apariencia;
		string mascara;
		public UltraMaskedEdit() { TextMaskFormat = MaskFormat.IncludeLiterals; }
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		public EditAsType EditAs { get; set; }
		/// <summary>Mask with '#' for an optional digit; other characters are literals.</summary>
		public string InputMask { get { return mascara; } set { mascara = value; Mask = value?.Replace('#', '9') ?? ""; } }
		/// <summary>The text with literals, up to the last typed character and the literals after it ("" when none).</summary>
		public override string Text
		{
			get
			{
				if (Mask == "") return base.Text;
				MaskedTextProvider p = MaskedTextProvider;
				// While Mono's MaskedTextBox redraws, it reads back the shown text: hand that on, or a full value never shows.
				if (base.Text != p.ToString()) return base.Text;
				int ultima = p.LastAssignedPosition;
				if (ultima < 0) return "";
				int fin = ultima + 1;
				while (fin < p.Length && !p.IsEditPosition(fin)) fin++;
				return p.ToString(false, true, 0, fin);
			}
			set { base.Text = value; }
		}
		public object Value { get { return Text; } set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); } }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
