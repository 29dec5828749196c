/*
 * Stores a native pointer only so it can be passed back through getCPtr. There is no Dispose, so
 * this wrapper never deletes what it points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
