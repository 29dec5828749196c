/*
 * Wraps a native ASTERIXCompoundSubItem034OSSOG object. Every accessor calls an AsterixPINVOKE
 * function with swigCPtr and returns its result unchanged. A wrapper made from a startPosition
 * pointer owns the native object, and Dispose or the finalizer deletes it once before the base
 * cleanup runs. OSSOG is read as an unsigned 16-bit value, from 0 to 65535.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXCompoundSubItem034OSSOG : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXCompoundSubItem034OSSOG(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXCompoundSubItem034OSSOG obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXCompoundSubItem034OSSOG() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXCompoundSubItem034OSSOG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes the raw startPosition pointer to the native constructor and marks the result as owned
  /// (true), so Dispose or the finalizer will delete it.
  /// </summary>
  public ASTERIXCompoundSubItem034OSSOG(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXCompoundSubItem034OSSOG(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  /// <summary>
  /// Each call wraps the returned native string pointer in a new SWIGTYPE_p_std__string with its
  /// ownership argument set to true. Repeated calls therefore give separate wrapper objects.
  /// </summary>
  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public ushort getOSSOG() {
    ushort ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_getOSSOG(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads presence from native code on every call; no state is kept in C#.
  /// </summary>
  public bool hasOSSOG() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSSOG_hasOSSOG(swigCPtr);
    return ret;
  }

}
