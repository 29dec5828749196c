/*
 * Wraps a raw native pointer without owning it. There is no finalizer or Dispose, and getCPtr
 * returns a zero handle when given null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
