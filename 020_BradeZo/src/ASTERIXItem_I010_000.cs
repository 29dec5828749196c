/*
 * Wraps a native ASTERIXItem_I010_000 object whose one field, MSGTYPE, is read as a byte together
 * with a presence query. All members call AsterixPINVOKE with swigCPtr. The wrapper owns the
 * native object when built from startPosition, and Dispose deletes it at most once before the base
 * cleanup runs.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_000 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_000(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_000_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_000 obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Dispose suppresses finalisation, so this runs only if Dispose was never called. It then frees
  /// an owned native object through the same path.
  /// </summary>
  ~ASTERIXItem_I010_000() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_000(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_000(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_000(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_000_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_000_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_000_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// The byte comes straight from native code, and each call crosses the P/Invoke boundary again.
  /// </summary>
  public byte getMSGTYPE() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_000_getMSGTYPE(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Presence is reported by native code; this wrapper never checks it before getMSGTYPE returns.
  /// </summary>
  public bool hasMSGTYPE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_000_hasMSGTYPE(swigCPtr);
    return ret;
  }

}
