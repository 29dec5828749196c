/// <summary>
/// Wraps a native item object holding a single TARGETADR value and reads it through AsterixPINVOKE.
/// Name, FRN and length come from overrides of the ASTERIXItem members, so callers holding the base
/// type reach this class's native functions. The wrapper owns the native object when built from a
/// start position. Dispose frees the object once, zeroes the handle and then disposes the base.
/// </summary>
public class ASTERIXItem_I010_220 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer; this field keeps the pointer used by the methods specific
  /// to this class.
  /// </summary>
  internal ASTERIXItem_I010_220(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_220_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, not an exception.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_220 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_220() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first makes a second Dispose skip the delete even if the handle
          // check were reached again.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_220(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned, so this wrapper is responsible for deleting it.
  /// </summary>
  public ASTERIXItem_I010_220(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_220(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_220_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_220_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_220_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// The address is returned as a 32-bit unsigned value straight from native code.
  /// </summary>
  public uint getTARGETADR() {
    uint ret = AsterixPINVOKE.ASTERIXItem_I010_220_getTARGETADR(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reports availability from native code; getTARGETADR does not consult this itself.
  /// </summary>
  public bool hasTARGETADR() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_220_hasTARGETADR(swigCPtr);
    return ret;
  }

}
