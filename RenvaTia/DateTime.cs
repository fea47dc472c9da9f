/*
 * Holds public static delegate slots for date, time and time-zone operations. Each slot is filled
 * by calling its matching Callback method with a function supplied elsewhere, and callers read the
 * field and invoke it. Nothing here computes a date or converts a zone: TTCalendar values, Int64
 * values and zone strings pass straight through to whatever was registered. Each Callback method
 * only assigns its field, so a later registration replaces an earlier one. Each field stays null
 * until its first registration, and invoking an unregistered slot throws NullReferenceException,
 * so every needed Callback must run before any reader uses its field.
 */
using KotlinModels;
using System;

namespace RenvaTia
{
    public class DateTime
    {
        /// <summary>
        /// Takes no input and returns a TTCalendar. It is null until GetNowCallback runs, and
        /// because the field is public it can also be assigned directly, bypassing that method.
        /// </summary>
        public static Func<TTCalendar> GetNowFun;

        public static void GetNowCallback(Func<TTCalendar> func)
        {
            GetNowFun = func;
        }

        public static Func<String, TTCalendar> GetNowByZoneFun;

        public static void GetNowByZoneCallback(Func<String, TTCalendar> func)
        {
            GetNowByZoneFun = func;
        }

        /// <summary>
        /// The field is spelled Milis while its setter is spelled Millis; they still pair because
        /// GetTimeInMillisCallback assigns this field.
        /// </summary>
        public static Func<TTCalendar, Int64> GetTimeInMilisFun;

        public static void GetTimeInMillisCallback(Func<TTCalendar, Int64> func)
        {
            GetTimeInMilisFun = func;
        }

        public static Func<Int64, String, TTCalendar> GetTimeByMilisAndZoneFun;

        public static void GetTimeByMillisAndZoneCallback(Func<Int64, String, TTCalendar> func)
        {
            GetTimeByMilisAndZoneFun = func;
        }

        /// <summary>
        /// Takes seven Int32 values and a String and returns a TTCalendar. The registered function
        /// must read the arguments in the same order callers pass them, because the types alone
        /// cannot tell the seven Int32 values apart.
        /// </summary>
        public static Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, TTCalendar> GetTimeFun;

        public static void GetTimeCallback(Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, TTCalendar> func)
        {
            GetTimeFun = func;
        }

        /// <summary>
        /// Has exactly the same signature as GetWeekOfYearFun, so the compiler cannot catch a
        /// function registered in the wrong one of the two slots.
        /// </summary>
        public static Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, Int32> GetDayOfWeekFun;

        public static void GetDayOfWeekCallback(Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, Int32> func)
        {
            GetDayOfWeekFun = func;
        }

        /// <summary>
        /// Set through GetZoneOffsetCallback, which is placed after the GetLocalZone pair rather
        /// than next to this field.
        /// </summary>
        public static Func<String, Int64, Int32> GetZoneOffsetFun;

        public static Func<String> GetLocalZoneFun;

        public static void GetLocalZoneCallback(Func<String> func)
        {
            GetLocalZoneFun = func;
        }

        public static void GetZoneOffsetCallback(Func<String, Int64, Int32> func)
        {
            GetZoneOffsetFun = func;
        }

        public static Func<TTCalendar, Int32> GetIsWorkDayFun;

        public static void GetIsWorkDayCallback(Func<TTCalendar, Int32> func)
        {
            GetIsWorkDayFun = func;
        }

        public static Func<TTCalendar, Int32> GetIsRestFun;

        public static void GetIsRestCallback(Func<TTCalendar, Int32> func)
        {
            GetIsRestFun = func;
        }

        public static Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, Int32> GetWeekOfYearFun;

        public static void GetWeekOfYearCallback(Func<Int32, Int32, Int32, Int32, Int32, Int32, Int32, String, Int32> func)
        {
            GetWeekOfYearFun = func;
        }

        public static Func<int> GetFirstDayOfWeekFun;

        public static void GetFirstDayOfWeekCallback(Func<int> func)
        {
            GetFirstDayOfWeekFun = func;
        }

        /// <summary>
        /// The String here is the fourth of six parameters, not the last as in GetTimeFun, so a
        /// function written for one signature cannot be registered in the other.
        /// </summary>
        public static Func<Int32, Int32, Int32, String, Int32, Int32, TTCalendar> SetDayOfWeekFun;

        public static void SetDayOfWeekCallback(Func<Int32, Int32, Int32, String, Int32, Int32, TTCalendar> func)
        {
            SetDayOfWeekFun = func;
        }

        public static Func<Int64> CurrentTimeMillisFun;

        public static void CurrentTimeMillisCallback(Func<Int64> func)
        {
            CurrentTimeMillisFun = func;
        }

        public static Func<TTCalendar, String> FormatServerDateFun;

        public static void FormatServerDateCallback(Func<TTCalendar, String> func)
        {
            FormatServerDateFun = func;
        }

        public static Func<String, TTCalendar> ParseServerDateFun;

        public static void ParseServerDateCallback(Func<String, TTCalendar> func)
        {
            ParseServerDateFun = func;
        }

        public static Func<TTCalendar, Int64> ConvertDateToTimeFun;

        public static void ConvertDateToTimeCallback(Func<TTCalendar, Int64> func)
        {
            ConvertDateToTimeFun = func;
        }

        public static Func<String, TTCalendar, TTCalendar> ConvertDateToUTCFun;

        public static void ConvertDateToUTCCallback(Func<String, TTCalendar, TTCalendar> func)
        {
            ConvertDateToUTCFun = func;
        }

        public static Func<String, TTCalendar, String, TTCalendar> ConvertDateFromOneTimeZoneToAnotherTimeZoneFun;

        public static void ConvertDateFromOneTimeZoneToAnotherTimeZoneCallback(Func<String, TTCalendar, String, TTCalendar> func)
        {
            ConvertDateFromOneTimeZoneToAnotherTimeZoneFun = func;
        }

        /// <summary>
        /// Takes a String, an Int64 and a String and returns a String. Because both String
        /// arguments share a type, passing them in swapped order still compiles.
        /// </summary>
        public static Func<String, Int64, String, String> FormatDateByTimeZoneFun;


        public static void FormatDateByTimeZoneCallback(Func<String, Int64, String, String> func)
        {
            FormatDateByTimeZoneFun = func;
        }
    }
}
