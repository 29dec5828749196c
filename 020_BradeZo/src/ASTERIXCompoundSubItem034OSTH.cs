/*
 * Forwards every call on a native ASTERIXCompoundSubItem034OSTH object through AsterixPINVOKE,
 * using the handle stored at construction. The native object is owned when built from
 * startPosition, and Dispose releases it once before ASTERIXItem.Dispose runs. OSTH is returned as
 * an unsigned 16-bit value.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXCompoundSubItem034OSTH : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from ASTERIXCompoundSubItem034OSTH_SWIGUpcast, while swigCPtr
  /// keeps the original cPtr. cMemoryOwn decides whether this wrapper deletes the native object.
  /// </summary>
  internal ASTERIXCompoundSubItem034OSTH(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXCompoundSubItem034OSTH obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXCompoundSubItem034OSTH() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXCompoundSubItem034OSTH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXCompoundSubItem034OSTH(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXCompoundSubItem034OSTH(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_getName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// maxLength is passed to native code unchanged and the int it returns is handed back; no bounds
  /// check happens in C#.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public ushort getOSTH() {
    ushort ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_getOSTH(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both this answer and getOSTH come straight from native code on each call.
  /// </summary>
  public bool hasOSTH() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSTH_hasOSTH(swigCPtr);
    return ret;
  }

}
