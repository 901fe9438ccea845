using System;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// False for the values that stand for no date: DateTime.MinValue (new DateTime(0)) and the
        /// 1800-01-01 default, and for anything before it, which SQL Server cannot store either.
        /// </summary>
        public static bool IsValid(this DateTime data)
        {
            return data > new DateTime(1800, 1, 1);
        }
    }
}
