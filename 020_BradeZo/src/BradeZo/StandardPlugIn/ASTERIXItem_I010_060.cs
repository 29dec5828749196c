/*
 * Exposes a native ASTERIX item with four value fields through paired get and has methods. Each
 * method is a single call into AsterixPINVOKE using the stored handle.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_060 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_060(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_060_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_060 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_060() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object so that the finalizer and an explicit call cannot both delete
  /// the native object. Ownership is cleared before the delete, so a second call skips it, and the
  /// base Dispose then releases its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_060(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes the start-position pointer to the native constructor and takes ownership of the result,
  /// so Dispose or the finalizer will delete it.
  /// </summary>
  public ASTERIXItem_I010_060(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_060(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    // The second argument marks the returned string wrapper as the owner of the native string it
    // wraps.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_060_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_060_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_060_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getVAL() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_060_getVAL(swigCPtr);
    return ret;
  }

  public bool hasVAL() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_060_hasVAL(swigCPtr);
    return ret;
  }

  public byte getG() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_060_getG(swigCPtr);
    return ret;
  }

  public bool hasG() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_060_hasG(swigCPtr);
    return ret;
  }

  public byte getL() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_060_getL(swigCPtr);
    return ret;
  }

  public bool hasL() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_060_hasL(swigCPtr);
    return ret;
  }

  /// <summary>
  /// MODECODE is returned as ushort, which is wider than the byte fields above.
  /// </summary>
  public ushort getMODECODE() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_060_getMODECODE(swigCPtr);
    return ret;
  }

  public bool hasMODECODE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_060_hasMODECODE(swigCPtr);
    return ret;
  }

}

}
