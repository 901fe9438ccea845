/*
 * Declares the shared types of a calendar control: internal enums for button states, screen
 * regions and header navigation buttons, and public event-handler delegates that each pass a
 * sender and a dedicated argument type. Public enums cover colors, click and selection modes,
 * alignment, keyboard actions and the header, footer and month properties. No enum gives explicit
 * values, so members count up from 0 in declaration order and the first member is each type's
 * default.
 */
namespace Pabo.Calendar
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Globalization;
	using System.Security.Permissions;
	using System.Windows.Forms;

	#region Private helper enums


	/// <summary>
	/// Normal is 0 and therefore the default for an unset field of this type.
	/// </summary>
	internal enum mcButtonState
	{
		Normal,
		Hot,
		Pushed,
		Inactive,
	}

	internal enum mcCalendarRegion
	{
		None,
		Day,
		Header,
		Footer,
		Weekdays,
		Weeknumbers,
		Month,
	}

	/// <summary>
	/// The members run from PreviousMonth=0 through NextYear=3, and inserting a member renumbers
	/// those after it.
	/// </summary>
	internal enum mcHeaderButtons
	{
		PreviousMonth,
		PreviousYear,
		NextMonth,
		NextYear,
	}



	#endregion

	#region Delegates


	public delegate void AlignEventHandler(object sender, AlignEventArgs e);
	public delegate void BeforeMonthChangedEventHandler(object sender, BeforeMonthChangedEventArgs e);

	public delegate void CalendarColorEventHandler(object sender, CalendarColorEventArgs e);

	public delegate void ClickEventHandler(object sender, ClickEventArgs e);

	public delegate void DateItemEventHandler(object sender, EventArgs e);

	public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
	public delegate void DayDragDropEventHandler(object sender, DayDragDropEventArgs e);
	public delegate void DayEventHandler(object sender, DayEventArgs e);
	public delegate void DayMouseMoveEventHandler(object sender, DayMouseMoveEventArgs e);
	public delegate void DayQueryInfoEventHandler(object sender, DayQueryInfoEventArgs e);
	public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
	public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
	public delegate void DayStateChangedEventHandler(object sender, DayStateChangedEventArgs e);

	public delegate void FooterPropertyEventHandler(object sender, FooterPropertyEventArgs e);

	public delegate void HeaderPropertyEventHandler(object sender, HeaderPropertyEventArgs e);

	public delegate void ImageListPanelEventHandler(object sender, ImageListPanelEventArgs e);

	public delegate void KeyboardChangedEventHandler(object sender, KeyboardChangedEventArgs e);

	public delegate void MonthBorderStyleEventHandler(object sender, MonthBorderStyleEventArgs e);
	public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);
	public delegate void MonthColorEventHandler(object sender, MonthColorEventArgs e);
	public delegate void MonthPropertyEventHandler(object sender, MonthPropertyEventArgs e);

	/// <summary>
	/// Unlike the handlers here, this takes only a date and returns an int, with no sender.
	/// </summary>
	public delegate int WeekCallBack(DateTime time);
	public delegate void WeekdayClickEventHandler(object sender, WeekdayClickEventArgs e);
	public delegate void WeekdayPropertyEventHandler(object sender, WeekdayPropertyEventArgs e);
	public delegate void WeeknumberClickEventHandler(object sender, WeeknumberClickEventArgs e);
	public delegate void WeeknumberPropertyEventHandler(object sender, WeeknumberPropertyEventArgs e);
	
#pragma warning disable 1591
	/// <summary>
	/// Internal and shaped like a Windows hook callback: a code, a wParam and an lParam pointer in,
	/// an int out.
	/// </summary>
	internal delegate int HookProc(int nCode , int wParam , IntPtr lParam);
#pragma warning restore 1591

	#endregion

	#region Enums

	// ##################
	//  ENUMS
	// ##################


	public enum mcCalendarColor
	{
		Border,
		Today
	}

	public enum mcClickMode
	{
		Single,
		Double
	}

	public enum mcDayFormat
	{
		Short,
		Long
	}

	public enum mcDayState
	{
		Normal,
		Focus,
		Selected,
	}

	public enum mcExtendedSelectionKey
	{
		None,
		Ctrl,
		Shift,
		Alt,
	}

	public enum mcFooterProperty
	{
		Align,
		Text,
		ShowToday,
		Format,
		BackColor1,
		BackColor2,
		GradientMode,
		Font,
		TextColor,
	}

	public enum mcGradientMode
	{
		None,
		Vertical,
		Horizontal,
		BackwardDiagonal,
		ForwardDiagonal,
	}

	public enum mcHeaderProperty
	{
		Align,
		MonthSelectors,
		YearSelectors,
		ShowMonth,
		Text,
		BackColor1,
		Font,
		TextColor,
		MonthContextMenu,
		BackColor2,
		GradientMode
	}

	/// <summary>
	/// Nine positions whose numbering is not spatial (TopLeft 0, TopRight 1, Center 2), so
	/// positions cannot be worked out arithmetically.
	/// </summary>
	public enum mcItemAlign
	{
		TopLeft,
		TopRight,
		Center,
		BottomLeft,
		BottomRight,
		LeftCenter,
		RightCenter,
		TopCenter,
		BottomCenter
	}

	public enum mcKeyboard
	{
		Up,
		Down,
		Left,
		Right,
		Select,
		NextMonth,
		PreviousMonth,
		NextYear,
		PreviousYear
	}

	public enum mcMonthBorderStyle
	{
		Normal,
		Selected,
		Focus,
	}

	public enum mcMonthProperty
	{
		Transparency,
		FormatTrailing,
		Padding,
		DateAlign,
		ShowMonthInDay,
		TextAlign,
		ImageAlign,
		DateFont,
		TextFont,
		BackgroundImage,
		ImageClick
	}

	/// <summary>
	/// The names match the four System.Windows.Forms.SelectionMode values, but no conversion
	/// between the two is declared here.
	/// </summary>
	public enum mcSelectionMode
	{
		None,
		One,
		MultiSimple,
		MultiExtended
	}

	public enum mcTextAlign
	{
		Left,
		Center,
		Right
	}

	/// <summary>
	/// This is a separate type from mcDayFormat although both have Short and Long, so neither can
	/// be assigned to the other without a cast.
	/// </summary>
	public enum mcTodayFormat
	{
		Short,
		Long
	}

	/// <summary>
	/// None is 0 and the default, so an unset recurrence reads as None.
	/// </summary>
	public enum mcDayInfoRecurrence
    {
		None,
		Daily,
		Weekly,
		Monthly,
		Yearly
    }
	#endregion
}
