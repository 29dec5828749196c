/*
 * Reinterprets a SWIG proxy as proxy type T over the same native pointer, or returns default when
 * from has no getCPtr.
 */
using System;
using System.Reflection;

namespace BradeZo.StandardPlugIn
{
    public class SwigHelper
    {
        public static T CastTo<T>(object from, bool cMemoryOwn)
        {
            MethodInfo method = from.GetType().GetMethod("getCPtr", BindingFlags.NonPublic | BindingFlags.Static);

            if (method != null)
            {
                Type type = typeof(T);
                // The raw handle and ownership flag go to T's non-public constructor, and the
                // native object's type is not checked.
                object[] args = { ((System.Runtime.InteropServices.HandleRef)method.Invoke(null, new object[] { from })).Handle, cMemoryOwn };
                return (T)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, args, null);
            }

            return default(T);
        }
    }
}
