/// <summary>
/// Wraps a native item object whose one field, TOD, is read as a 32-bit unsigned value. Presence
/// and validity are reported by two further native calls, hasTOD and TODIsValid. FRN, name and
/// decodeLength override the ASTERIXItem members using this class's own handle, while the base
/// holds an upcast copy. Dispose frees the native object only when owned, then calls base.Dispose.
/// </summary>
public class ASTERIXItem_I034_030 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I034_030(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_030_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I034_030 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_030() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_030(swigCPtr);
        }
        // Zeroing the handle after the delete makes a later Dispose skip this block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_030(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_030(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_030_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_030_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_030_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Returns the field straight from the native object, with no presence or validity check applied.
  /// </summary>
  public uint getTOD() {
    uint ret = AsterixPINVOKE.ASTERIXItem_I034_030_getTOD(swigCPtr);
    return ret;
  }

  public bool hasTOD() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_030_hasTOD(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Validity is a separate native check from presence, and getTOD consults neither.
  /// </summary>
  public bool TODIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_030_TODIsValid(swigCPtr);
    return ret;
  }

}
