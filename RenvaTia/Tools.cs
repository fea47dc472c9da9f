/*
 * Stores one static function returning a String, null until GetUUIDFunCallback registers it.
 */
using KotlinModels;
using System;

namespace RenvaTia
{
    public class Tools
    {

        public static Func<String> GetUUIDFun;

        public static void GetUUIDFunCallback(Func<String> func)
        {
            GetUUIDFun = func;
        }
    }
}
