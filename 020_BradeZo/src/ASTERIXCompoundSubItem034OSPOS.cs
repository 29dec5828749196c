/*
 * Gives C# callers access to a native ASTERIXCompoundSubItem034OSPOS object. Every member forwards
 * to an AsterixPINVOKE entry point using the stored handle, and no value is computed or cached on
 * the managed side. Built from a startPosition pointer, the wrapper owns its native instance;
 * built from an existing pointer, ownership follows cMemoryOwn. Dispose, called directly or from
 * the finalizer, deletes an owned instance at most once and then runs ASTERIXItem.Dispose. OSLAT
 * and OSLONG come back as signed 32-bit ints, and only OSLAT has a validity query.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXCompoundSubItem034OSPOS : ASTERIXItem {
  /// <summary>
  /// Holds the derived-type pointer as a HandleRef, which keeps this wrapper reachable for the
  /// length of each native call. The base class holds the upcast form of the same cPtr.
  /// </summary>
  private HandleRef swigCPtr;

  internal ASTERIXCompoundSubItem034OSPOS(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXCompoundSubItem034OSPOS obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXCompoundSubItem034OSPOS() {
    Dispose();
  }

  public override void Dispose() {                    
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXCompoundSubItem034OSPOS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXCompoundSubItem034OSPOS(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXCompoundSubItem034OSPOS(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public int getOSLAT() {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_getOSLAT(swigCPtr);
    return ret;
  }

  public bool hasOSLAT() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_hasOSLAT(swigCPtr);
    return ret;
  }

  public bool OSLATIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_OSLATIsValid(swigCPtr);
    return ret;
  }

  public int getOSLONG() {
    int ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_getOSLONG(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The has and get results are both read from native code. The managed side never checks one
  /// before returning the other.
  /// </summary>
  public bool hasOSLONG() {
    bool ret = AsterixPINVOKE.ASTERIXCompoundSubItem034OSPOS_hasOSLONG(swigCPtr);
    return ret;
  }

}
