// Stand-in for Infragistics.Win.Misc: UltraButton, UltraLabel, UltraGroupBox and UltraPanel as thin WinForms
// controls, written from the screens under src/. Look-only settings are stored and otherwise ignored.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraButton : Button, ISupportInitialize
	{
		Appearance apariencia;
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public AlphaBlendMode AlphaBlendMode { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraLabel : Label, ISupportInitialize
	{
		Appearance apariencia;
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		/// <summary>Space around the text as a Size; stored only.</summary>
		public new Size Padding { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class UltraPanel : Panel, ISupportInitialize
	{
		/// <summary>Panel filling the control; child controls go here.</summary>
		public Panel ClientArea { get; } = new Panel { Dock = DockStyle.Fill };
		public UltraPanel() { Controls.Add(ClientArea); }
		public Appearance Appearance { get { return apariencia ?? (Appearance = new Appearance()); } set { apariencia = Appearance.Enlazar(value, this); } }
		Appearance apariencia;
		public void BeginInit() { }
		public void EndInit() { }
	}
}
