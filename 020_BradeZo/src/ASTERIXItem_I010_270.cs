/// <summary>
/// Wraps a native item object with LENGTH, ORIENTATION and WIDTH values, each read through its own
/// AsterixPINVOKE call as a get and has pair. The class derives from ASTERIXItem and overrides
/// getFRN, getName and decodeLength, so callers using the base type reach this item's native
/// functions. The public constructor builds and owns the native object from a start position.
/// Dispose deletes it once, zeroes this class's handle and then lets the base release its own
/// handle.
/// </summary>
public class ASTERIXItem_I010_270 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer is passed to the base, and the original pointer is kept here for this
  /// class's own calls.
  /// </summary>
  internal ASTERIXItem_I010_270(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_270_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so native code receives a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_270 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_270() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from deleting the same native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_270(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole release step.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true, so disposal of this wrapper deletes the native object.
  /// </summary>
  public ASTERIXItem_I010_270(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_270(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_270_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_270_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_270_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// LENGTH, ORIENTATION and WIDTH are single unsigned bytes exactly as native code returns them;
  /// any scaling is left to callers.
  /// </summary>
  public byte getLENGTH() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_270_getLENGTH(swigCPtr);
    return ret;
  }

  public bool hasLENGTH() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_270_hasLENGTH(swigCPtr);
    return ret;
  }

  public byte getORIENTATION() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_270_getORIENTATION(swigCPtr);
    return ret;
  }

  public bool hasORIENTATION() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_270_hasORIENTATION(swigCPtr);
    return ret;
  }

  public byte getWIDTH() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_270_getWIDTH(swigCPtr);
    return ret;
  }

  public bool hasWIDTH() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_270_hasWIDTH(swigCPtr);
    return ret;
  }

}
