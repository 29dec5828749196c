/*
 * Wraps a native ASTERIXItem_I034_070 object as a standalone IDisposable with its own ownership
 * flag. Besides the name, FRN and length calls, it exposes per-repetition values: getNbRep gives a
 * count, and the TYP and COUNTER accessors each take a repetition index that is forwarded to
 * native code as is.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_070 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ASTERIXItem_I034_070(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code sees a null pointer instead of a managed exception
  /// being raised.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXItem_I034_070 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_070() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, and the handle is zeroed afterwards, so repeated
        // calls never delete twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_070(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ASTERIXItem_I034_070(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_070(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_070_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_070_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_070_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public int getNbRep() {
    // Returns the native count directly. Nothing in this class caches it or compares it against
    // the numRep arguments of the other getters.
    int ret = AsterixPINVOKE.ASTERIXItem_I034_070_getNbRep(swigCPtr);
    return ret;
  }

  public byte getTYP(int numRep) {
    // numRep is passed through unchanged, and no bounds check against getNbRep happens on this
    // side.
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_070_getTYP(swigCPtr, numRep);
    return ret;
  }

  public bool hasTYP(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_070_hasTYP(swigCPtr, numRep);
    return ret;
  }

  /// <summary>
  /// A separate native call from hasTYP and getTYP, so a caller wanting all three pays for three
  /// crossings into native code.
  /// </summary>
  public bool TYPIsValid(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_070_TYPIsValid(swigCPtr, numRep);
    return ret;
  }

  public ushort getCOUNTER(int numRep) {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_070_getCOUNTER(swigCPtr, numRep);
    return ret;
  }

  public bool hasCOUNTER(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_070_hasCOUNTER(swigCPtr, numRep);
    return ret;
  }

}

}
