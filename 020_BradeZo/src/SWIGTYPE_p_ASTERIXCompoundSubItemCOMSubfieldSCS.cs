/*
 * Holds a native pointer without interpreting it. getCPtr returns that handle, or a zero handle
 * for null, and the futureUse flag passed to the constructor is discarded.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
