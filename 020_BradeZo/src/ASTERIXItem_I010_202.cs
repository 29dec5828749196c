/// <summary>
/// Wraps a native item object and reads its VX and VY values through AsterixPINVOKE, with one
/// native call per method and nothing cached on the managed side. The public constructor creates
/// the native object from a start-position pointer and takes ownership of it. Dispose, or the
/// finalizer, frees that object once and then lets the ASTERIXItem base release its own part.
/// </summary>
public class ASTERIXItem_I010_202 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted one for its own calls; HandleRef ties the pointer to this wrapper so the wrapper
  /// stays alive during a native call.
  /// </summary>
  internal ASTERIXItem_I010_202(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_202_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer rather than this
  /// method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_202 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_202() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose (for example, the
          // finalizer after an explicit call) finds the handle already zero and deletes nothing.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_202(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after this class's handle is zeroed, so the base releases its handle last.
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true here, so disposing this wrapper deletes the native object built from
  /// startPosition.
  /// </summary>
  public ASTERIXItem_I010_202(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_202(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_202_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_202_getName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The length is computed by native code; maxLength is passed through unchanged.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_202_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// VX and VY arrive as 16-bit signed values exactly as native code returns them, with no scaling
  /// applied here.
  /// </summary>
  public short getVX() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_202_getVX(swigCPtr);
    return ret;
  }

  public bool hasVX() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_202_hasVX(swigCPtr);
    return ret;
  }

  public short getVY() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_202_getVY(swigCPtr);
    return ret;
  }

  public bool hasVY() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_202_hasVY(swigCPtr);
    return ret;
  }

}
