/*
 * Wraps a native ASTERIX item with two unsigned 16-bit fields, GROUNDSPEED and TRACKANGLE. Each
 * has a get method and a has method that call AsterixPINVOKE using the stored handle.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_200 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the upcast pointer and the same ownership flag, while this class stores the
  /// original pointer for its own calls.
  /// </summary>
  internal ASTERIXItem_I010_200(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_200_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_200 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_200() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_200(swigCPtr);
        }
        // The handle is cleared even when the wrapper does not own the object, so later calls here
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_200(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_200(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    // The true flag hands ownership of the returned native string to the new wrapper.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_200_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_200_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_200_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// GROUNDSPEED and TRACKANGLE are both returned as raw ushort values, from 0 to 65535, with no
  /// scaling here.
  /// </summary>
  public ushort getGROUNDSPEED() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_200_getGROUNDSPEED(swigCPtr);
    return ret;
  }

  public bool hasGROUNDSPEED() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_200_hasGROUNDSPEED(swigCPtr);
    return ret;
  }

  public ushort getTRACKANGLE() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_200_getTRACKANGLE(swigCPtr);
    return ret;
  }

  public bool hasTRACKANGLE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_200_hasTRACKANGLE(swigCPtr);
    return ret;
  }

}

}
