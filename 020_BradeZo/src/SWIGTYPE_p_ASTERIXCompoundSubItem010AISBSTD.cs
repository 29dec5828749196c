/*
 * Keeps a native pointer in a HandleRef tied to this object and returns it through getCPtr. The
 * parameterless protected constructor gives subclasses a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
