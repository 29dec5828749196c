/*
 * Only records and returns a native pointer: there is no finalizer, no Dispose and no deletion.
 * Subclasses built through the protected constructor begin with IntPtr.Zero as their handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
