/// <summary>
/// Wraps a native item object with TRB and MSG values, each exposed by its own get and has methods
/// that make one AsterixPINVOKE call apiece. It derives from ASTERIXItem, and its name, FRN and
/// length overrides make these native functions reachable through the base type. Created from a
/// start position, it owns its native object. Dispose deletes that object at most once, zeroes the
/// handle and then disposes the base.
/// </summary>
public class ASTERIXItem_I010_310 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// ASTERIXItem stores the upcast pointer, while this field keeps the pointer used for TRB and
  /// MSG.
  /// </summary>
  internal ASTERIXItem_I010_310(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_310_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper is turned into a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_310 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_310() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the wrapper keeps Dispose and the finalizer from running the release at the same
    // time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_310(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true, so disposing the wrapper deletes the native object.
  /// </summary>
  public ASTERIXItem_I010_310(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_310(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_310_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_310_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_310_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// TRB and MSG are each returned as a single unsigned byte straight from native code.
  /// </summary>
  public byte getTRB() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_310_getTRB(swigCPtr);
    return ret;
  }

  public bool hasTRB() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_310_hasTRB(swigCPtr);
    return ret;
  }

  public byte getMSG() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_310_getMSG(swigCPtr);
    return ret;
  }

  public bool hasMSG() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_310_hasMSG(swigCPtr);
    return ret;
  }

}
