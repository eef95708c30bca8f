using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
	/// <summary>
	/// Historial de ordenes de trabajo (servicios) de un vehiculo desde una fecha
	/// </summary>
	public class rptHistorialVehiculo : SectionReport
	{
		/// <param name="pPorVehiculo">true: las ordenes del vehiculo pVehiculoID; false: las de todo vehiculo con la placa pPlaca</param>
		public rptHistorialVehiculo(PgSqlConnection pConnection, string pPlaca, DateTime pDesde, int pVehiculoID, bool pPorVehiculo)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select ot.fecha, ot.ordentrabajoid, ot.tipoorden, ot.kilometraje, " +
				" ot.estado, ot.conito, ot.vendedorid, ot.notas " +
				" from taller.ordentrabajo ot join taller.vehiculos ve on ot.vehiculoid = ve.vehiculoid " +
				" where ot.fecha >= :desde and " +
				" ((:porvehiculo and ot.vehiculoid = :vehiculoid) or (not :porvehiculo and ve.placa = :placa)) " +
				" order by ot.fecha desc, ot.ordentrabajoid desc", pConnection);
			psCommand.Parameters.Add("desde", PgSqlType.Date).Value = pDesde;
			psCommand.Parameters.Add("porvehiculo", PgSqlType.Boolean).Value = pPorVehiculo;
			psCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = pVehiculoID;
			psCommand.Parameters.Add("placa", PgSqlType.VarChar).Value = pPlaca;
			DataTable dtOrdenes = new DataTable("ordentrabajo");
			new PgSqlDataAdapter(psCommand).Fill(dtOrdenes);
			DataSource = dtOrdenes;

			ReportHeader rhTitulo = new ReportHeader { Height = 0.6f };
			rhTitulo.Controls.Add(new Label { Width = 7.5f, Height = 0.3f, Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold),
				Text = "HISTORIAL DEL VEHICULO PLACA " + pPlaca });
			// The count is the number of fetched rows, taken when the report is built.
			rhTitulo.Controls.Add(new Label { Top = 0.3f, Width = 7.5f, Height = 0.25f,
				Text = "Ordenes de trabajo desde el " + pDesde.ToString("dd/MM/yyyy") + ": " + dtOrdenes.Rows.Count });
			Sections.Add(rhTitulo);

			PageHeader phColumnas = new PageHeader { Height = 0.3f };
			Detail dtDetalle = new Detail { Height = 0.45f };
			// Each row holds bound field, caption and output format; only fecha has a format. Row
			// i pairs with fAnchos[i], and the loop runs over fAnchos.Length, so a new column
			// needs an entry in both arrays.
			string[,] sColumnas = { { "fecha", "Fecha", "dd/MM/yyyy" }, { "ordentrabajoid", "O/T", "" }, { "tipoorden", "Tipo", "" },
				{ "kilometraje", "Kilometraje", "" }, { "estado", "Estado", "" }, { "conito", "Cono", "" }, { "vendedorid", "Vendedor", "" } };
			float[] fAnchos = { 1f, 0.8f, 0.5f, 1f, 0.7f, 0.8f, 1f };
			float fLeft = 0;
			for (int i = 0; i < fAnchos.Length; i++)
			{
				phColumnas.Controls.Add(new Label { Left = fLeft, Width = fAnchos[i], Height = 0.25f, Text = sColumnas[i, 1],
					Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold) });
				dtDetalle.Controls.Add(new TextBox { Left = fLeft, Width = fAnchos[i], Height = 0.2f, DataField = sColumnas[i, 0], OutputFormat = sColumnas[i, 2] });
				// Running left edge; the seven widths add up to 5.8 inches.
				fLeft += fAnchos[i];
			}
			// Notes go on a second line under each row, inside the 0.45-inch detail band.
			dtDetalle.Controls.Add(new TextBox { Left = 0.2f, Top = 0.2f, Width = 7.3f, Height = 0.2f, DataField = "notas",
				Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Italic) });
			// Sections are added in order: report header, page header, detail.
			Sections.Add(phColumnas);
			Sections.Add(dtDetalle);
		}
	}
}
