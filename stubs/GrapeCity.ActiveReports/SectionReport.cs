// Stand-in for GrapeCity ActiveReports' section reports: a SectionReport lays out its sections' labels and
// text boxes (detail once per row of DataSource) on page bitmaps of the chosen paper size; the document's
// Printer is a PrintDocument that prints those pages. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	public class PageSettings
	{
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		/// <summary>Margin on every side, in inches.</summary>
		public float Margin { get; set; } = 0.5f;

		public SizeF PaperSizeInches()
		{
			switch (PaperKind)
			{
				case PaperKind.Legal: return new SizeF(8.5f, 14f);
				case PaperKind.A4: return new SizeF(8.27f, 11.69f);
				default: return new SizeF(8.5f, 11f);
			}
		}
	}

	public class Page
	{
		public Bitmap Image { get; internal set; }
	}

	public class SectionDocument
	{
		private int iPaginaImpresa;

		public List<Page> Pages { get; } = new List<Page>();
		public PrintDocument Printer { get; } = new PrintDocument();

		public SectionDocument()
		{
			Printer.BeginPrint += (s, e) => iPaginaImpresa = 0;
			Printer.PrintPage += (s, e) =>
			{
				if (Pages.Count == 0) { e.HasMorePages = false; return; }
				e.Graphics.DrawImage(Pages[iPaginaImpresa].Image, e.PageBounds);
				iPaginaImpresa++;
				e.HasMorePages = iPaginaImpresa < Pages.Count;
			};
		}
	}

	public class SectionReport
	{
		public const float Dpi = 100f;

		public PageSettings PageSettings { get; } = new PageSettings();
		public SectionDocument Document { get; } = new SectionDocument();
		public List<Section> Sections { get; } = new List<Section>();
		/// <summary>A DataTable; Detail is laid out once per row.</summary>
		public object DataSource { get; set; }

		private Bitmap bmPagina;
		private Graphics gPagina;
		private float fY;

		/// <summary>
		/// Lays the sections out on pages: report header once, page header and footer on every page,
		/// detail once per data row, starting a new page when the next section does not fit.
		/// </summary>
		public void Run()
		{
			Document.Pages.Clear();
			SizeF szPapel = PageSettings.PaperSizeInches();
			float fMargen = PageSettings.Margin;
			Section sPie = Sections.Find(s => s is PageFooter);
			float fLimite = szPapel.Height - fMargen - (sPie == null ? 0 : sPie.Height);
			DataTable dtDatos = DataSource as DataTable;

			NuevaPagina(szPapel, fMargen, true);
			Section sDetalle = Sections.Find(s => s is Detail);
			if (sDetalle != null && dtDatos != null)
			{
				foreach (DataRow dr in dtDatos.Rows)
				{
					if (fY + sDetalle.Height > fLimite)
					{
						CerrarPagina(sPie, fLimite, fMargen);
						NuevaPagina(szPapel, fMargen, false);
					}
					Dibujar(sDetalle, dr, fMargen);
				}
			}
			CerrarPagina(sPie, fLimite, fMargen);
		}

		private void NuevaPagina(SizeF szPapel, float fMargen, bool bPrimera)
		{
			bmPagina = new Bitmap((int)(szPapel.Width * Dpi), (int)(szPapel.Height * Dpi));
			bmPagina.SetResolution(Dpi, Dpi);
			gPagina = Graphics.FromImage(bmPagina);
			gPagina.Clear(Color.White);
			fY = fMargen;
			foreach (Section s in Sections.FindAll(s => s is PageHeader || (bPrimera && s is ReportHeader)))
			{
				Dibujar(s, null, fMargen);
			}
		}

		private void CerrarPagina(Section sPie, float fLimite, float fMargen)
		{
			if (sPie != null)
			{
				fY = fLimite;
				Dibujar(sPie, null, fMargen);
			}
			gPagina.Dispose();
			Document.Pages.Add(new Page { Image = bmPagina });
		}

		private void Dibujar(Section pSeccion, DataRow pFila, float fMargen)
		{
			foreach (ARControl c in pSeccion.Controls)
			{
				if (!c.Visible) continue;
				string sTexto = c.Text;
				TextBox tb = c as TextBox;
				if (tb != null && pFila != null && tb.DataField != "" && pFila.Table.Columns.Contains(tb.DataField))
				{
					object oValor = pFila[tb.DataField];
					sTexto = oValor is IFormattable && tb.OutputFormat != "" ? ((IFormattable)oValor).ToString(tb.OutputFormat, null) : Convert.ToString(oValor);
				}
				gPagina.DrawString(sTexto ?? "", c.Font, Brushes.Black, new RectangleF((fMargen + c.Left) * Dpi, (fY + c.Top) * Dpi, c.Width * Dpi, c.Height * Dpi));
			}
			fY += pSeccion.Height;
		}
	}
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
	public class Section
	{
		/// <summary>Height in inches.</summary>
		public float Height { get; set; }
		public List<ARControl> Controls { get; } = new List<ARControl>();
	}

	public class ReportHeader : Section { }
	public class PageHeader : Section { }
	public class Detail : Section { }
	public class PageFooter : Section { }

	/// <summary>A text drawn in its box; position and size in inches from the section's top left.</summary>
	public class ARControl
	{
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public string Text { get; set; } = "";
		public bool Visible { get; set; } = true;
		public Font Font { get; set; } = new Font("Arial", 9f);
	}

	public class Label : ARControl { }

	/// <summary>Shows the row's DataField value (formatted by OutputFormat), else Text.</summary>
	public class TextBox : ARControl
	{
		public string DataField { get; set; } = "";
		public string OutputFormat { get; set; } = "";
	}
}
