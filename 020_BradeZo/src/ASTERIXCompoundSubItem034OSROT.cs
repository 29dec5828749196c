/*
 * Exposes a native ASTERIXCompoundSubItem034OSROT object by passing each call through
 * AsterixPINVOKE with the stored handle. Instances made from a startPosition pointer own their
 * native object. Dispose frees that object once and then hands off to the base cleanup. OSROT
 * comes back as a signed 16-bit short, so negative values reach the caller unchanged.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXCompoundSubItem034OSROT : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXCompoundSubItem034OSROT(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so a null reference crosses into
  /// native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXCompoundSubItem034OSROT obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXCompoundSubItem034OSROT() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, which makes repeat calls harmless. On the first call
  /// with an owned pointer, the object is deleted and the handle zeroed. On a second call Handle is
  /// already zero, so only SuppressFinalize and base.Dispose run again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXCompoundSubItem034OSROT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXCompoundSubItem034OSROT(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXCompoundSubItem034OSROT(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public short getOSROT() {
    short ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_getOSROT(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is passed back as is; nothing is cached between calls.
  /// </summary>
  public bool hasOSROT() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSROT_hasOSROT(swigCPtr);
    return ret;
  }

}
