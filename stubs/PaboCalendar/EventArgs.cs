// Stand-in for the event arguments of the Pabo Calendar control, which no registry serves: the
// types that the delegates in JaldaTor.TGeO.GUI's Calendar.cs name. The program reads only the month change.
using System;

namespace Pabo.Calendar
{
    public class MonthChangedEventArgs : EventArgs
    {
        public MonthChangedEventArgs(int month, int year)
        {
            Month = month;
            Year = year;
        }

        public int Month { get; private set; }

        public int Year { get; private set; }
    }

    public class BeforeMonthChangedEventArgs : EventArgs
    {
        public BeforeMonthChangedEventArgs(int oldMonth, int oldYear, int month, int year)
        {
            OldMonth = oldMonth;
            OldYear = oldYear;
            Month = month;
            Year = year;
        }

        public int OldMonth { get; private set; }

        public int OldYear { get; private set; }

        public int Month { get; private set; }

        public int Year { get; private set; }

        public bool Cancel { get; set; }
    }

    public class DayEventArgs : EventArgs
    {
        public DayEventArgs(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; private set; }
    }

    public class DayClickEventArgs : DayEventArgs
    {
        public DayClickEventArgs(DateTime date) : base(date)
        {
        }
    }

    public class DaySelectedEventArgs : EventArgs
    {
        public DaySelectedEventArgs(DateTime[] days)
        {
            Days = days;
        }

        public DateTime[] Days { get; private set; }
    }

    public class CalendarColorEventArgs : EventArgs { }
    public class ClickEventArgs : EventArgs { }
    public class DayDragDropEventArgs : EventArgs { }
    public class DayMouseMoveEventArgs : EventArgs { }
    public class DayQueryInfoEventArgs : EventArgs { }
    public class DayRenderEventArgs : EventArgs { }
    public class DayStateChangedEventArgs : EventArgs { }
    public class FooterPropertyEventArgs : EventArgs { }
    public class HeaderPropertyEventArgs : EventArgs { }
    public class ImageListPanelEventArgs : EventArgs { }
    public class KeyboardChangedEventArgs : EventArgs { }
    public class MonthBorderStyleEventArgs : EventArgs { }
    public class MonthColorEventArgs : EventArgs { }
    public class MonthPropertyEventArgs : EventArgs { }
    public class WeekdayClickEventArgs : EventArgs { }
    public class WeekdayPropertyEventArgs : EventArgs { }
    public class WeeknumberClickEventArgs : EventArgs { }
    public class WeeknumberPropertyEventArgs : EventArgs { }
}
