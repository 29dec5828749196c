/*
 * Wraps a native ASTERIX item that holds one byte field, PAM. The managed object keeps a handle to
 * the native one and forwards each query to AsterixPINVOKE.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_131 : ASTERIXItem {
  /// <summary>
  /// Handle to the native object in its own type. HandleRef also keeps this wrapper reachable for
  /// the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_131(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_131_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_131 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_131() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose never deletes the
          // object twice.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_131(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_131(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_131(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_131_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_131_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    // The native decoder computes the length from the item's bytes and maxLength. This method only
    // passes the values through.
    int ret = AsterixPINVOKE.ASTERIXItem_I010_131_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// PAM comes back as a byte, straight from native code.
  /// </summary>
  public byte getPAM() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_131_getPAM(swigCPtr);
    return ret;
  }

  public bool hasPAM() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_131_hasPAM(swigCPtr);
    return ret;
  }

}

}
