/*
 * Opaque handle holder with no ownership. The HandleRef keeps this wrapper reachable during native
 * calls, and the protected constructor starts from a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
