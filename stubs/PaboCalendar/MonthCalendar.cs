// Stand-in for the Pabo Calendar MonthCalendar control, which no registry serves: a month view
// that shows the dates given by AddDateInfo in their colours, moves between months and lets the
// user select an enabled day; the members that RallaTec.TGeo's FormDatePicker calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    /// <summary>
    /// Information about one day: its colour and whether it can be selected.
    /// </summary>
    public class DateItem
    {
        public DateTime Date { get; set; }

        public Color BackColor1 { get; set; } = Color.Empty;

        public string Text { get; set; }

        public bool Enabled { get; set; } = true;
    }

    public class DateItemCollection : List<DateItem>
    {
        public int IndexOf(DateTime date)
        {
            return FindIndex(d => d.Date.Date == date.Date);
        }
    }

    public class SelectedDatesCollection : List<DateTime>
    {
    }

    /// <summary>
    /// The month shown; setting Month or Year moves the calendar.
    /// </summary>
    public class ActiveMonth
    {
        private readonly MonthCalendar _owner;

        internal ActiveMonth(MonthCalendar owner)
        {
            _owner = owner;
            MonthValue = DateTime.Today.Month;
            YearValue = DateTime.Today.Year;
        }

        internal int MonthValue;
        internal int YearValue;

        public int Month
        {
            get { return MonthValue; }
            set { _owner.MoveTo(value, YearValue); }
        }

        public int Year
        {
            get { return YearValue; }
            set { _owner.MoveTo(MonthValue, value); }
        }
    }

    /// <summary>
    /// Font and colours of one part of the calendar (header, footer, weekdays, week numbers).
    /// </summary>
    public class CalendarPart
    {
        public Font Font { get; set; } = Control.DefaultFont;

        public Color TextColor { get; set; } = Color.Black;

        public Color BackColor1 { get; set; } = Color.Empty;
    }

    public class DayColors
    {
        public Color Date { get; set; } = Color.Black;

        public Color Text { get; set; } = Color.Black;

        public Color BackColor1 { get; set; } = Color.White;
    }

    public class MonthColors
    {
        public DayColors Disabled { get; } = new DayColors { Date = Color.Gray, Text = Color.Gray, BackColor1 = Color.Gainsboro };

        public DayColors Selected { get; } = new DayColors { Date = Color.White, Text = Color.White, BackColor1 = SystemColors.Highlight };
    }

    public class MonthTransparency
    {
        public int Text { get; set; } = 255;

        public int Background { get; set; } = 255;
    }

    public class MonthPart
    {
        public Image BackgroundImage { get; set; }

        public MonthColors Colors { get; } = new MonthColors();

        public Font DateFont { get; set; } = Control.DefaultFont;

        public Font TextFont { get; set; } = Control.DefaultFont;

        public MonthTransparency Transparency { get; } = new MonthTransparency();
    }

    public class MonthCalendar : Control
    {
        private const int HeaderHeight = 24;
        private const int WeekdaysHeight = 18;
        private const int WeeknumberWidth = 24;

        private readonly DateItemCollection _dates = new DateItemCollection();
        private readonly SelectedDatesCollection _selectedDates = new SelectedDatesCollection();
        private CultureInfo _culture = CultureInfo.CurrentCulture;

        public MonthCalendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ActiveMonth = new ActiveMonth(this);
            Header.BackColor1 = SystemColors.ActiveCaption;
            Header.TextColor = Color.White;
            Size = new Size(367, 250);
        }

        #region Events

        public event BeforeMonthChangedEventHandler BeforeMonthChanged;
        public event MonthChangedEventHandler MonthChanged;
        public event DayClickEventHandler DayClick;
        public event DaySelectedEventHandler DaySelected;

        #endregion

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ActiveMonth ActiveMonth { get; private set; }

        public CultureInfo Culture
        {
            get { return _culture; }
            set
            {
                _culture = value ?? CultureInfo.CurrentCulture;
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalendarPart Header { get; } = new CalendarPart();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalendarPart Footer { get; } = new CalendarPart();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalendarPart Weekdays { get; } = new CalendarPart();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalendarPart Weeknumbers { get; } = new CalendarPart();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MonthPart Month { get; } = new MonthPart();

        public ImageList ImageList { get; set; }

        public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);

        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);

        public mcSelectionMode SelectionMode { get; set; } = mcSelectionMode.MultiSimple;

        public bool SelectTrailingDates { get; set; } = true;

        public bool ShowWeeknumbers { get; set; }

        [Browsable(false)]
        public DateItemCollection Dates
        {
            get { return _dates; }
        }

        [Browsable(false)]
        public SelectedDatesCollection SelectedDates
        {
            get { return _selectedDates; }
        }

        #endregion

        #region Dates

        /// <summary>
        /// Adds or replaces the information of the given days; null entries are skipped.
        /// </summary>
        public void AddDateInfo(DateItem[] info)
        {
            if (info == null)
                return;
            foreach (DateItem item in info)
            {
                if (item == null)
                    continue;
                int index = _dates.IndexOf(item.Date);
                if (index >= 0)
                    _dates[index] = item;
                else
                    _dates.Add(item);
            }
            Invalidate();
        }

        public DateItem[] GetDateInfo(DateTime date)
        {
            return _dates.Where(d => d.Date.Date == date.Date).ToArray();
        }

        public void SelectDate(DateTime date)
        {
            if (SelectionMode == mcSelectionMode.None)
                return;
            if (SelectionMode == mcSelectionMode.One)
                _selectedDates.Clear();
            if (!_selectedDates.Contains(date.Date))
                _selectedDates.Add(date.Date);
            MoveTo(date.Month, date.Year);
            Invalidate();
        }

        /// <summary>
        /// A day can be selected inside MinDate..MaxDate unless its information disables it.
        /// </summary>
        public bool IsSelectable(DateTime date)
        {
            if (date.Date < MinDate.Date || date.Date > MaxDate.Date)
                return false;
            DateItem info = _dates.FirstOrDefault(d => d.Date.Date == date.Date);
            return info == null || info.Enabled;
        }

        internal void MoveTo(int month, int year)
        {
            int oldMonth = ActiveMonth.MonthValue;
            int oldYear = ActiveMonth.YearValue;
            if (oldMonth == month && oldYear == year)
                return;
            {
                BeforeMonthChangedEventArgs before = new BeforeMonthChangedEventArgs(oldMonth, oldYear, month, year);
                BeforeMonthChanged?.Invoke(this, before);
                if (before.Cancel)
                    return;
            }
            ActiveMonth.MonthValue = month;
            ActiveMonth.YearValue = year;
            Invalidate();
            MonthChanged?.Invoke(this, new MonthChangedEventArgs(month, year));
        }

        private void MoveBy(int months)
        {
            DateTime first = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1).AddMonths(months);
            MoveTo(first.Month, first.Year);
        }

        #endregion

        #region Layout and drawing

        private DateTime FirstShownDay()
        {
            DateTime first = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
            int offset = ((int)first.DayOfWeek - (int)Culture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
            return first.AddDays(-offset);
        }

        private Rectangle DayBounds(int row, int column)
        {
            int left = ShowWeeknumbers ? WeeknumberWidth : 0;
            int cellWidth = Math.Max(1, (ClientSize.Width - left) / 7);
            int cellHeight = Math.Max(1, (ClientSize.Height - HeaderHeight - WeekdaysHeight) / 6);
            return new Rectangle(left + column * cellWidth, HeaderHeight + WeekdaysHeight + row * cellHeight, cellWidth, cellHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            using (SolidBrush brush = new SolidBrush(Header.BackColor1))
                g.FillRectangle(brush, header);
            string title = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1).ToString("MMMM yyyy", Culture);
            TextRenderer.DrawText(g, title, Header.Font, header, Header.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, "<", Header.Font, new Rectangle(0, 0, HeaderHeight, HeaderHeight), Header.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, ">", Header.Font, new Rectangle(ClientSize.Width - HeaderHeight, 0, HeaderHeight, HeaderHeight), Header.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            DateTime day = FirstShownDay();
            for (int column = 0; column < 7; column++)
            {
                Rectangle cell = DayBounds(0, column);
                Rectangle weekday = new Rectangle(cell.X, HeaderHeight, cell.Width, WeekdaysHeight);
                TextRenderer.DrawText(g, Culture.DateTimeFormat.GetAbbreviatedDayName(day.AddDays(column).DayOfWeek), Weekdays.Font, weekday, Weekdays.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            for (int row = 0; row < 6; row++)
            {
                if (ShowWeeknumbers)
                {
                    Rectangle first = DayBounds(row, 0);
                    int week = Culture.Calendar.GetWeekOfYear(day, Culture.DateTimeFormat.CalendarWeekRule, Culture.DateTimeFormat.FirstDayOfWeek);
                    TextRenderer.DrawText(g, week.ToString(Culture), Weeknumbers.Font, new Rectangle(0, first.Y, WeeknumberWidth, first.Height), Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                for (int column = 0; column < 7; column++)
                {
                    DrawDay(g, DayBounds(row, column), day);
                    day = day.AddDays(1);
                }
            }
        }

        private void DrawDay(Graphics g, Rectangle bounds, DateTime day)
        {
            DateItem info = _dates.FirstOrDefault(d => d.Date.Date == day.Date);
            bool selected = _selectedDates.Contains(day.Date);
            bool selectable = IsSelectable(day);
            Color back = selected ? Month.Colors.Selected.BackColor1 : info != null && !info.BackColor1.IsEmpty ? info.BackColor1 : Color.White;
            Color fore = selected ? Month.Colors.Selected.Date : selectable ? Color.Black : Month.Colors.Disabled.Date;
            if (day.Month != ActiveMonth.Month)
                fore = Color.Silver;
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
            if (day.Date == DateTime.Today)
                g.DrawRectangle(Pens.Red, bounds.X + 1, bounds.Y + 1, bounds.Width - 3, bounds.Height - 3);
            TextRenderer.DrawText(g, day.Day.ToString(Culture), Month.DateFont, bounds, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight)
            {
                if (e.X < HeaderHeight)
                    MoveBy(-1);
                else if (e.X >= ClientSize.Width - HeaderHeight)
                    MoveBy(1);
                return;
            }
            DateTime day = FirstShownDay();
            for (int row = 0; row < 6; row++)
            {
                for (int column = 0; column < 7; column++)
                {
                    if (DayBounds(row, column).Contains(e.Location))
                    {
                        ClickDay(day);
                        return;
                    }
                    day = day.AddDays(1);
                }
            }
        }

        private void ClickDay(DateTime day)
        {
            DayClick?.Invoke(this, new DayClickEventArgs(day));
            bool trailing = day.Month != ActiveMonth.Month;
            if ((trailing && !SelectTrailingDates) || !IsSelectable(day) || SelectionMode == mcSelectionMode.None)
                return;
            if (SelectionMode == mcSelectionMode.One)
                _selectedDates.Clear();
            if (_selectedDates.Contains(day.Date))
                _selectedDates.Remove(day.Date);
            else
                _selectedDates.Add(day.Date);
            Invalidate();
            DaySelected?.Invoke(this, new DaySelectedEventArgs(_selectedDates.ToArray()));
        }

        #endregion
    }
}
