// Stand-in for GrapeCity ActiveReports' WinForms viewer: shows a run SectionReport's page bitmaps one at a
// time, with a sidebar listing the pages. Written from the members src/Formularios/frmReporteador.cs sets.
using System.Windows.Forms;

namespace GrapeCity.ActiveReports.Viewer.Win
{
	public class SidebarPanel : Panel { }

	public class Sidebar : Panel
	{
		public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
		public SidebarPanel SearchPanel { get; } = new SidebarPanel();
		public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel { Dock = DockStyle.Fill };
		public SidebarPanel TocPanel { get; } = new SidebarPanel();

		public Sidebar()
		{
			Controls.Add(ThumbnailsPanel);
		}
	}

	public class Viewer : UserControl
	{
		private SectionDocument sdDocumento;
		private int iPagina;
		private readonly Panel pnlPagina = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
		private readonly PictureBox pbPagina = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
		private readonly ListBox lbPaginas = new ListBox { Dock = DockStyle.Fill };

		public Sidebar Sidebar { get; } = new Sidebar { Dock = DockStyle.Left, Width = 200 };
		public int PreviewPages { get; set; }

		public Viewer()
		{
			pnlPagina.Controls.Add(pbPagina);
			// The thumbnails panel here holds a list box of page names, not drawn page thumbnails
			// as in the ActiveReports viewer. The parameters, search and table-of-contents panels
			// stay empty and are never shown.
			Sidebar.ThumbnailsPanel.Controls.Add(lbPaginas);
			Controls.Add(pnlPagina);
			Controls.Add(Sidebar);
			lbPaginas.SelectedIndexChanged += (s, e) => CurrentPage = lbPaginas.SelectedIndex;
		}

		public SectionDocument Document
		{
			get { return sdDocumento; }
			set
			{
				sdDocumento = value;
				lbPaginas.Items.Clear();
				for (int i = 0; sdDocumento != null && i < sdDocumento.Pages.Count; i++)
				{
					lbPaginas.Items.Add("Pagina " + (i + 1));
				}
				iPagina = -1;
				CurrentPage = 0;
			}
		}

		/// <summary>Index of the page shown, from 0.</summary>
		public int CurrentPage
		{
			get { return iPagina; }
			set
			{
				if (sdDocumento == null || value < 0 || value >= sdDocumento.Pages.Count || value == iPagina) return;
				iPagina = value;
				pbPagina.Image = sdDocumento.Pages[value].Image;
				lbPaginas.SelectedIndex = value;
			}
		}
	}
}
