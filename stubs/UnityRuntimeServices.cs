/*
 * Stand-in for the Unity engine's UnityScript runtime (UnityScript.Lang): the late-bound calls that
 * the scripts in src/ make, handed on to Boo's RuntimeServices.
 */
using System;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name)
        {
            return RuntimeServices.GetProperty(target, name);
        }

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            return RuntimeServices.Invoke(target, name, args);
        }
    }
}
