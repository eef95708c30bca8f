// Stand-in for Infragistics.Win.UltraWinSchedule: UltraCalendarInfo (active day, appointments), Appointment, Day,
// month views that draw weeks with each day's appointments in their colours (click a day to make it active,
// wheel / arrow buttons / PageUp-PageDown scroll), UltraCalendarCombo (a DateTimePicker). Written from the callers under src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public enum DayDisplayStyleEnum { Full, Short, Abbreviated, ColumnCollapsed, RowCollapsed }
	public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
	public enum ResizeMode { Default, Standard, NavigationGesturesOnly }
	public enum WeekendDisplayStyleEnum { Full, Compressed }
	public enum YearDisplayStyleEnum { Default, MonthsAndDates, Never }

	public class Appointment
	{
		Appearance appearance;
		public Appointment(DateTime startDateTime, DateTime endDateTime) { StartDateTime = startDateTime; EndDateTime = endDateTime; }
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
		public string Subject { get; set; }
		public string Description { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		internal bool Cae(DateTime d) { return StartDateTime.Date <= d.Date && d.Date <= EndDateTime.Date; }
	}

	public class AppointmentsCollection : IEnumerable<Appointment>
	{
		readonly List<Appointment> l = new List<Appointment>();
		internal event EventHandler Cambio;
		public int Count { get { return l.Count; } }
		public Appointment this[int i] { get { return l[i]; } }
		public Appointment Add(Appointment a) { l.Add(a); Cambio?.Invoke(this, EventArgs.Empty); return a; }
		public Appointment Add(DateTime inicio, DateTime fin, string subject) { return Add(new Appointment(inicio, fin) { Subject = subject }); }
		public void Clear() { l.Clear(); Cambio?.Invoke(this, EventArgs.Empty); }
		public IEnumerator<Appointment> GetEnumerator() { return l.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return l.GetEnumerator(); }
	}

	/// <summary>A calendar day: its date and the CalendarInfo's appointments falling on it.</summary>
	public class Day
	{
		internal Day(UltraCalendarInfo info, DateTime fecha) { CalendarInfo = info; Date = fecha.Date; }
		public DateTime Date { get; }
		public UltraCalendarInfo CalendarInfo { get; }
		public AppointmentsSubsetCollection Appointments { get { return new AppointmentsSubsetCollection(CalendarInfo.Appointments.Where(a => a.Cae(Date)).ToList()); } }
		public bool Activated { get { return CalendarInfo.ActiveDay.Date == Date; } }
	}

	public class AppointmentsSubsetCollection : IEnumerable<Appointment>
	{
		readonly List<Appointment> l;
		internal AppointmentsSubsetCollection(List<Appointment> lista) { l = lista; }
		public int Count { get { return l.Count; } }
		public Appointment this[int i] { get { return l[i]; } }
		public IEnumerator<Appointment> GetEnumerator() { return l.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return l.GetEnumerator(); }
	}

	public class DayOfWeek
	{
		public DayOfWeek(System.DayOfWeek dia) { Day = dia; }
		public System.DayOfWeek Day { get; }
		public bool IsWorkDay { get; set; }
		public Appearance Appearance { get; set; }
	}

	public class DayOfWeekLook
	{
		public DayOfWeekLook(System.DayOfWeek dia) { DayOfWeek = dia; }
		public System.DayOfWeek DayOfWeek { get; }
		public Appearance Appearance { get; set; }
	}

	public class AfterActiveDayChangedEventArgs : EventArgs
	{
		public AfterActiveDayChangedEventArgs(Day day) { Day = day; }
		public Day Day { get; }
	}
	public class AfterScrollEventArgs : EventArgs { }
	public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);
	public delegate void AfterScrollEventHandler(object sender, AfterScrollEventArgs e);

	public class UltraCalendarInfo : Component
	{
		Day activo;
		internal event EventHandler Cambio;
		public UltraCalendarInfo() { activo = new Day(this, DateTime.Today); Appointments.Cambio += (s, e) => Cambio?.Invoke(this, EventArgs.Empty); }
		public UltraCalendarInfo(IContainer container) : this() { container.Add(this); }
		public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
		/// <summary>
		/// This list holds nothing until a caller adds entries, whereas the library's DaysOfWeek
		/// always holds all seven weekdays.
		/// </summary>
		public List<DayOfWeek> DaysOfWeek { get; } = new List<DayOfWeek>();
		public FirstDayOfWeek FirstDayOfWeek { get; set; }
		public int MaxSelectedDays { get; set; }
		public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;

		/// <summary>
		/// The crear flag is ignored and a new Day is built on every call. The library's GetDay
		/// returns null when create is false and that day has not been created.
		/// </summary>
		public Day GetDay(DateTime fecha, bool crear) { return new Day(this, fecha); }

		/// <summary>The active day; setting a different date raises AfterActiveDayChanged.</summary>
		public Day ActiveDay
		{
			get { return activo; }
			set
			{
				if (value == null || value.Date == activo.Date) return;
				activo = new Day(this, value.Date);
				Cambio?.Invoke(this, EventArgs.Empty);
				AfterActiveDayChanged?.Invoke(this, new AfterActiveDayChangedEventArgs(activo));
			}
		}

		/// <summary>
		/// Default is read as Sunday whatever the culture, while the library's Default follows the
		/// current culture's first day of the week. Other values map by subtracting one: Monday (2)
		/// gives System.DayOfWeek.Monday (1).
		/// </summary>
		internal System.DayOfWeek PrimerDia { get { return FirstDayOfWeek == FirstDayOfWeek.Default ? System.DayOfWeek.Sunday : (System.DayOfWeek)(FirstDayOfWeek - 1); } }
	}

	public class UltraCalendarLook : Component
	{
		public UltraCalendarLook() { }
		public UltraCalendarLook(IContainer container) { container.Add(this); }
		/// <summary>
		/// These appearances and ViewStyle are only stored. The month views paint the active day
		/// with the system Info colour and a bold number whatever is set here, where the library
		/// applies them.
		/// </summary>
		public Appearance ActiveDayAppearance { get; set; }
		public Appearance SelectedHolidayAppearance { get; set; }
		public List<DayOfWeekLook> DaysOfWeekLook { get; } = new List<DayOfWeekLook>();
		public ViewStyle ViewStyle { get; set; }
	}

	public enum ViewStyle { Standard, Office2003, Office2007 }

	/// <summary>Draws VisibleWeeks weeks from FirstVisibleDay; each day shows its appointments' subjects in their colours.</summary>
	public class UltraMonthViewSingleBase : Control, ISupportInitialize
	{
		UltraCalendarInfo info; DateTime primero; int semanas = 6;
		const int Cabecera = 22;

		public UltraMonthViewSingleBase()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			CalendarInfo = new UltraCalendarInfo();
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		public UltraCalendarInfo CalendarInfo
		{
			get { return info; }
			set
			{
				if (info != null) info.Cambio -= Cambio;
				info = value ?? new UltraCalendarInfo();
				info.Cambio += Cambio;
				DateTime d = new DateTime(info.ActiveDay.Date.Year, info.ActiveDay.Date.Month, 1);
				primero = d.AddDays(-(((int)d.DayOfWeek - (int)info.PrimerDia + 7) % 7));
				Invalidate();
			}
		}
		void Cambio(object s, EventArgs e) { Invalidate(); }
		public UltraCalendarLook CalendarLook { get; set; }
		public Day FirstVisibleDay { get { return info.GetDay(primero, true); } }
		public int VisibleWeeks { get { return semanas; } set { semanas = Math.Max(1, value); Invalidate(); } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public event AfterScrollEventHandler AfterScroll;

		/// <summary>Scrolls by whole weeks (negative: back) and raises AfterScroll.</summary>
		public void Desplazar(int semanasADesplazar)
		{
			if (semanasADesplazar == 0) return;
			primero = primero.AddDays(7 * semanasADesplazar);
			Invalidate();
			AfterScroll?.Invoke(this, new AfterScrollEventArgs());
		}

		/// <summary>A click on a day: it becomes the CalendarInfo's ActiveDay.</summary>
		public void PulsarDia(DateTime fecha) { Focus(); info.ActiveDay = info.GetDay(fecha, true); }

		Rectangle Celda(int semana, int dia)
		{
			float w = Width / 7f, h = (Height - 2 * Cabecera) / (float)semanas;
			return Rectangle.Round(new RectangleF(dia * w, 2 * Cabecera + semana * h, w, h));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			DateTime ultimo = primero.AddDays(7 * semanas - 1);
			using (Font negrita = new Font(Font, FontStyle.Bold))
			{
				Rectangle cab = new Rectangle(0, 0, Width, Cabecera);
				g.FillRectangle(SystemBrushes.Control, cab);
				TextRenderer.DrawText(g, "◀", negrita, new Rectangle(0, 0, Cabecera, Cabecera), ForeColor);
				TextRenderer.DrawText(g, "▶", negrita, new Rectangle(Width - Cabecera, 0, Cabecera, Cabecera), ForeColor);
				TextRenderer.DrawText(g, primero.ToString("MMM yyyy") + " - " + ultimo.ToString("MMM yyyy"), negrita, cab, ForeColor);
				for (int d = 0; d < 7; d++)
				{
					Rectangle r = Celda(0, d); r.Y = Cabecera; r.Height = Cabecera;
					TextRenderer.DrawText(g, primero.AddDays(d).ToString("ddd"), Font, r, ForeColor);
				}
			}
			for (int s = 0; s < semanas; s++)
				for (int d = 0; d < 7; d++)
				{
					DateTime dia = primero.AddDays(7 * s + d);
					Rectangle r = Celda(s, d);
					bool activo = dia == info.ActiveDay.Date;
					if (activo) g.FillRectangle(SystemBrushes.Info, r);
					g.DrawRectangle(SystemPens.ControlDark, r);
					TextRenderer.DrawText(g, dia.Day.ToString(), activo ? new Font(Font, FontStyle.Bold) : Font, new Point(r.X + 2, r.Y + 1), dia.Month == info.ActiveDay.Date.Month ? ForeColor : SystemColors.GrayText);
					int y = r.Y + Font.Height + 2;
					foreach (Appointment a in info.Appointments.Where(x => x.Cae(dia)))
					{
						if (y + Font.Height > r.Bottom) break;
						Rectangle ra = new Rectangle(r.X + 2, y, r.Width - 4, Font.Height);
						Color c = a.Appearance.BackColor.IsEmpty ? SystemColors.Highlight : a.Appearance.BackColor;
						using (SolidBrush b = new SolidBrush(c)) g.FillRectangle(b, ra);
						TextRenderer.DrawText(g, a.Subject ?? "", Font, ra, ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
						y += Font.Height + 1;
					}
				}
			base.OnPaint(e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Y < Cabecera) { if (e.X < Cabecera) Desplazar(-1); else if (e.X > Width - Cabecera) Desplazar(1); return; }
			for (int s = 0; s < semanas; s++)
				for (int d = 0; d < 7; d++)
					if (Celda(s, d).Contains(e.Location)) { PulsarDia(primero.AddDays(7 * s + d)); return; }
		}

		protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Desplazar(e.Delta > 0 ? -1 : 1); }

		protected override bool IsInputKey(Keys k) { return k == Keys.PageUp || k == Keys.PageDown || base.IsInputKey(k); }
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.PageUp) Desplazar(-semanas);
			else if (e.KeyCode == Keys.PageDown) Desplazar(semanas);
		}
	}

	public class UltraMonthViewSingle : UltraMonthViewSingleBase
	{
		/// <summary>
		/// These settings are only stored, because the base class's drawing never reads them. End
		/// times, weekend compression and day styles therefore stay as the base class draws them,
		/// unlike in the library's month view.
		/// </summary>
		public bool AppointmentEndTimeVisible { get; set; }
		public bool AutoAppointmentDialog { get; set; }
		public UIElementBorderStyle BorderStyleDay { get; set; }
		public DayDisplayStyleEnum DayDisplayStyle { get; set; }
		public DayDisplayStyleEnum DayOfWeekHeaderDisplayStyle { get; set; }
		public WeekendDisplayStyleEnum WeekendDisplayStyle { get; set; }
		public YearDisplayStyleEnum YearDisplayStyle { get; set; }
	}

	/// <summary>Shown like the single month view (weeks of the CalendarInfo's active month).</summary>
	public class UltraMonthViewMulti : UltraMonthViewSingleBase
	{
		public ResizeMode ResizeMode { get; set; }
	}

	/// <summary>A date picker; Value is a DateTime (today at start).</summary>
	public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
	{
		bool soloLectura;
		public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; base.Value = DateTime.Today; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public new object Value
		{
			get { return base.Value; }
			// Only a DateTime is taken, and it is clamped into MinDate..MaxDate. Null or any other
			// value leaves the date as it was, while the library's combo accepts null to show no
			// date and DateTimePicker itself throws on an out-of-range date.
			set { if (value is DateTime d) base.Value = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d; }
		}
		public bool ReadOnly { get { return soloLectura; } set { soloLectura = value; Enabled = !value; } }
		public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
		public int NonAutoSizeHeight { get; set; }
		public Appearance Appearance { get; set; }
	}
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	public enum DateButtonType { Today, Custom }
	public class DateButton
	{
		public DateButtonType Type { get; set; }
		public string Caption { get; set; }
	}
}
