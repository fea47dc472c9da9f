/*
 * Holds public static delegate slots for operations on TASK objects, each filled by its Callback
 * method and invoked by callers. The slots include lookups returning a TASK or a TASK list,
 * actions that receive a TASK and return nothing, and functions producing TASK values. Every
 * setter is one assignment, so the last registration wins. An unregistered slot stays null, and
 * invoking it throws NullReferenceException. No slot here calls another, so any ordering between
 * them rests with the callers.
 */
using KotlinModels;
using System;
using System.Collections.Generic;

namespace RenvaTia
{
    public class ValvoNixTask
    {
        public static Func<String, TASK> GetTaskByIdFun;

        public static void GetTaskByIdCallback(Func<String, TASK> func)
        {
            GetTaskByIdFun = func;
        }

        public static Action<TASK> UpdateTaskFun;

        public static void UpdateTaskCallback(Action<TASK> func)
        {
            UpdateTaskFun = func;
        }

        public static Action<TASK> UpdateTaskAndRemindersFun;

        public static void UpdateTaskAndRemindersCallback(Action<TASK> func)
        {
            UpdateTaskAndRemindersFun = func;
        }

        /// <summary>
        /// Takes a TASK and returns a TASK. Whether the result is the same object or a new one
        /// depends on the registered function.
        /// </summary>
        public static Func<TASK, TASK> CreateTaskFun;

        public static void CreateTaskCallback(Func<TASK, TASK> func)
        {
            CreateTaskFun = func;
        }

        /// <summary>
        /// The Int32 is passed straight through to the registered function; this class gives it no
        /// meaning.
        /// </summary>
        public static Func<TASK, Int32, TASK> CloneTaskFun;

        public static void CloneTaskCallback(Func<TASK, Int32, TASK> func)
        {
            CloneTaskFun = func;
        }

        public static Func<TaskDefaultReminderParams> GetTaskDefaultReminderParamsFun;

        public static void GetTaskDefaultReminderParamsCallback(Func<TaskDefaultReminderParams> func)
        {
            GetTaskDefaultReminderParamsFun = func;
        }

        public static Action<TASK, List<CheckItem>> UpdateCheckListItemsFun;

        public static void UpdateCheckListItemsCallback(Action<TASK, List<CheckItem>> func)
        {
            UpdateCheckListItemsFun = func;
        }

        public static Action<String> DeletePomodoroSummariesFun;

        public static void DeletePomodoroSummariesCallback(Action<String> func)
        {
            DeletePomodoroSummariesFun = func;
        }

        /// <summary>
        /// Takes a list of String keys plus an Int32 and returns a TASK list. Nothing here checks
        /// the list, so how a null or empty list is handled is up to the registered function.
        /// </summary>
        public static Func<List<String>, Int32, List<TASK>> GetTasksByParentSidFun;

        public static void GetTasksByParentSidCallback(Func<List<String>, Int32, List<TASK>> func)
        {
            GetTasksByParentSidFun = func;
        }

        /// <summary>
        /// Takes two Int64 values and an Int32 and returns an Int64, with all arguments passed
        /// through unchanged.
        /// </summary>
        public static Func<Int64, Int64, Int32, Int64> GetTaskInsertOrderFun;

        public static void GetTaskInsertOrderCallback(Func<Int64, Int64, Int32, Int64> func)
        {
            GetTaskInsertOrderFun = func;
        }

        /// <summary>
        /// Both String parameters share a type, so swapping them at a call site compiles without
        /// warning.
        /// </summary>
        public static Action<TASK, String, String> UpdateTaskParentFun;

        public static void UpdateTaskParentCallback(Action<TASK, String, String> func)
        {
            UpdateTaskParentFun = func;
        }

        public static Action<TASK> UnCompletedTaskLocationFun;

        public static void UnCompletedTaskLocationCallback(Action<TASK> func)
        {
            UnCompletedTaskLocationFun = func;
        }

        public static Action<TASK> ResetTaskColumnToDefaultIdIfIsEmptyFun;

        public static void ResetTaskColumnToDefaultIdIfIsEmptyCallback(Action<TASK> func)
        {
            ResetTaskColumnToDefaultIdIfIsEmptyFun = func;
        }

        public static Action<TASK, Int32> TryToScheduleReminderFun;

        public static void TryToScheduleReminderCallback(Action<TASK, Int32> func)
        {
            TryToScheduleReminderFun = func;
        }

        public static Action<TASK> ResetPomoDataFun;

        public static void ResetPomoDataCallback(Action<TASK> func)
        {
            ResetPomoDataFun = func;
        }

        /// <summary>
        /// Takes a String and an Int64 and returns nothing.
        /// </summary>
        public static Action<String, Int64> CorrectPomoAndStopwatchWhenTaskCompleteFun;

        public static void CorrectPomoAndStopwatchWhenTaskCompleteCallback(Action<String, Int64> func)
        {
            CorrectPomoAndStopwatchWhenTaskCompleteFun = func;
        }

        
    }
}
