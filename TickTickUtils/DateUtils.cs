using System;

namespace TickTickUtils
{
    public static class DateUtils
    {
        /// <summary>
        /// The date as one number, yyyyMMdd: 2026-12-13 gives 20261213.
        /// </summary>
        public static int GetDateNum(DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
    }
}
