/*
 * Holds public static delegate slots, each assigned by its own Callback method, with the last
 * registration winning. Five are actions taking strings, calendars or tasks and returning nothing.
 * Two are functions returning an Int64 and a String.
 */
using KotlinModels;
using System;

namespace RenvaTia
{
    public class Utils
    {
        /// <summary>
        /// Set by ToastCallback; the Get prefix on this field has no counterpart in its setter's
        /// name.
        /// </summary>
        public static Action<String> GetToastFun;

        public static void ToastCallback(Action<String> func)
        {
            GetToastFun = func;
        }

        public static Action<TTCalendar> GetToastTimeFun;

        public static void ToastTimeCallback(Action<TTCalendar> func)
        {
            GetToastTimeFun = func;
        }

        public static Action<TASK> TestRemindValidFun;

        public static void TestRemindValidCallback(Action<TASK> func)
        {
            TestRemindValidFun = func;
        }

        /// <summary>
        /// Takes two TTCalendar values; as an Action it returns nothing, so any outcome comes only
        /// from the registered function's own side effects.
        /// </summary>
        public static Action<TTCalendar, TTCalendar> TestTaskIsModifiedInEarlyMorningFun;

        public static void TestTaskIsModifiedInEarlyMorningCallback(Action<TTCalendar, TTCalendar> func)
        {
            TestTaskIsModifiedInEarlyMorningFun = func;
        }

        public static Action<TASK> ToastRepeatCountRemainingFun;

        public static void ToastRepeatCountRemainingCallback(Action<TASK> func)
        {
            ToastRepeatCountRemainingFun = func;
        }

        public static Func<Int64> GetCurrentRemoteUserIdFun;

        public static void GetCurrentRemoteUserIdCallback(Func<Int64> func)
        {
            GetCurrentRemoteUserIdFun = func;
        }

        public static Func<String> GetUserIdFun;

        public static void GetUserIdCallback(Func<String> func)
        {
            GetUserIdFun = func;
        }


    }
}
