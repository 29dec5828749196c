/*
 * Wraps a native ASTERIX record handle for managed code. Each method hands the stored pointer to
 * an AsterixPINVOKE entry point and returns its result. The swigCMemOwn flag decides whether
 * Dispose frees the native record. Dispose clears the handle whether it is called directly or from
 * the finalizer, so later disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXRecord : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. It is protected so that subclass
  /// Dispose overrides can clear it before calling base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ASTERIXRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXRecord obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXRecord() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a second Dispose cannot free the same native record
          // twice.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_std__listT_bool_t readFSPEC(int maxLength) {
    SWIGTYPE_p_std__listT_bool_t ret = new SWIGTYPE_p_std__listT_bool_t(AsterixPINVOKE.ASTERIXRecord_readFSPEC(swigCPtr, maxLength), true);
    return ret;
  }

  public virtual int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXRecord_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public virtual bool hasUAP() {
    bool ret = AsterixPINVOKE.ASTERIXRecord_hasUAP(swigCPtr);
    return ret;
  }

  public virtual byte getUAP() {
    byte ret = AsterixPINVOKE.ASTERIXRecord_getUAP(swigCPtr);
    return ret;
  }

  public int getLength() {
    int ret = AsterixPINVOKE.ASTERIXRecord_getLength(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char getBytes() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord_getBytes(swigCPtr);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public void setFlag(byte flag) {
    AsterixPINVOKE.ASTERIXRecord_setFlag(swigCPtr, flag);
  }

  public void clearFlag(byte flag) {
    AsterixPINVOKE.ASTERIXRecord_clearFlag(swigCPtr, flag);
  }

  public bool hasFlag(byte flag) {
    bool ret = AsterixPINVOKE.ASTERIXRecord_hasFlag(swigCPtr, flag);
    return ret;
  }

  public byte getFlags() {
    byte ret = AsterixPINVOKE.ASTERIXRecord_getFlags(swigCPtr);
    return ret;
  }

}
