/*
 * Holds three public static delegate slots, each set by its Callback method and null until then.
 * Two take a list of strings and return one string. The third is an action receiving a string, a
 * TASK list and a TaskDeletedUndoModel, returning nothing.
 */
using KotlinModels;
using System;
using System.Collections.Generic;

namespace RenvaTia
{
    public class ModifySingleRepeat
    {
        public static Func<List<String>, String> ShowDeleteChoiceDialogFun;

        public static void ShowDeleteChoiceDialogCallback(Func<List<String>, String> func)
        {
            ShowDeleteChoiceDialogFun = func;
        }

        public static Func<List<String>, String> ShowUpdateDateChoiceDialogFun;

        public static void ShowUpdateDateChoiceDialogCallback(Func<List<String>, String> func)
        {
            ShowUpdateDateChoiceDialogFun = func;
        }

        public static Action<String, List<TASK>, TaskDeletedUndoModel> OnEndDeterminedFun;

        public static void OnEndDeterminedCallback(Action<String, List<TASK>, TaskDeletedUndoModel> func)
        {
            OnEndDeterminedFun = func;
        }


    }
}
