/*
 * Wraps a native address in a HandleRef so that it can be passed to native calls while the wrapper
 * object stays reachable during each call.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_bool_t
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__listT_bool_t(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__listT_bool_t()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_bool_t obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
