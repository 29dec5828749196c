/*
 * Holds a native pointer opaquely. The internal constructor stores it in a HandleRef, ignoring
 * futureUse, and getCPtr returns it, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
