/*
 * Displays an ActiveReports section report in a viewer that fills the form. The one-argument
 * constructor runs the report before showing it. The two-argument constructor shows the report's
 * document as it is and sets the printer name on that document.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports;
using System.Drawing.Printing;


namespace Telemarketing.Formularios
{
	/// <summary>
	/// Descripción breve de frmReporteador.
	/// </summary>
	public class frmReporteador : System.Windows.Forms.Form
	{
		public GrapeCity.ActiveReports.Viewer.Win.Viewer viewer1;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReporteador(SectionReport reporte, string NombreImpresora)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// There is no Run call here, so the viewer shows only the pages the document already
			// holds when the form is built.
			viewer1.Document=reporte.Document;
            reporte.Document.Printer.PrinterSettings.PrinterName = NombreImpresora;
        }
		public frmReporteador(SectionReport report)
		{
			InitializeComponent();
			// Running the report first fills the document with pages before the viewer receives
			// it.
			report.Run();
			viewer1.Document=report.Document;
        }

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.CurrentPage = 0;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.PreviewPages = 0;
            this.viewer1.Sidebar.ParametersPanel.ContextMenu = null;
            this.viewer1.Sidebar.ParametersPanel.Width = 200;
            this.viewer1.Sidebar.SearchPanel.ContextMenu = null;
            this.viewer1.Sidebar.SearchPanel.Width = 200;
            this.viewer1.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.viewer1.Sidebar.ThumbnailsPanel.Width = 200;
            this.viewer1.Sidebar.TocPanel.ContextMenu = null;
            this.viewer1.Sidebar.TocPanel.Text = "Table Of Contents";
            this.viewer1.Sidebar.TocPanel.Width = 200;
            this.viewer1.Sidebar.Width = 200;
            this.viewer1.Size = new System.Drawing.Size(872, 469);
            this.viewer1.TabIndex = 0;
            // 
            // frmReporteador
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(872, 469);
            this.Controls.Add(this.viewer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmReporteador";
            this.Text = "Reporte";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReporteador_KeyDown);
            this.ResumeLayout(false);

        }
		#endregion

		private void rViewer_Load(object sender, System.EventArgs e)
		{
			
		}

		private void frmReporteador_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
			}
		}
    }
}
