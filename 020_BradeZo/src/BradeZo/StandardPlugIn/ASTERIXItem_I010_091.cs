/*
 * Wraps a native ASTERIX item that carries one signed HEIGHT value, which is read with getHEIGHT
 * and checked with hasHEIGHT through AsterixPINVOKE.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_091 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_091(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_091_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_091 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the same Dispose, which releases the native object only if this wrapper
  /// still owns it.
  /// </summary>
  ~ASTERIXItem_I010_091() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_091(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from running it a
      // second time.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native object at startPosition and takes ownership of it, so this wrapper is
  /// responsible for deleting it.
  /// </summary>
  public ASTERIXItem_I010_091(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_091(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_091_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    // The returned name wrapper owns its native string and frees it when it is disposed.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_091_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_091_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public short getHEIGHT() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_091_getHEIGHT(swigCPtr);
    return ret;
  }

  public bool hasHEIGHT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_091_hasHEIGHT(swigCPtr);
    return ret;
  }

}

}
