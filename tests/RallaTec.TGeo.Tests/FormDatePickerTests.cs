using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Pabo.Calendar;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The delivery-date picker: a day the server's calendar leaves out is marked unavailable, the
    /// mark its OK check refuses.
    /// </summary>
    public class FormDatePickerTests
    {
        private const BindingFlags Privati = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void ServerCalendar_MarksTheFirstOfTheMonthUnavailable()
        {
            // March 1 of next year keeps the day in the future whenever the test runs.
            DateTime primo = new DateTime(DateTime.Today.Year + 1, 3, 1);
            // The range starts at 1, so the 179 available days begin the day after primo and primo
            // itself is left out.
            DateTime[] disponibili = Enumerable.Range(1, 179).Select(i => primo.AddDays(i)).ToArray();
            using (FormDatePicker form = new FormDatePicker())
            {
                typeof(FormDatePicker).GetMethod("GetCalendarioCompleto", Privati).Invoke(form, new object[] { disponibili, primo });

                var calendario = (MonthCalendar)typeof(FormDatePicker).GetField("monthCalendar1", Privati).GetValue(form);
                // OrangeRed is the unavailable mark that the OK check refuses.
                Assert.Equal(Color.FromKnownColor(KnownColor.OrangeRed), calendario.GetDateInfo(primo).Single().BackColor1);
            }
        }
    }
}
