/// <summary>
/// Wraps a native item object and exposes its AX and AY values through AsterixPINVOKE, each method
/// being a single native call. Objects made with the public constructor own their native
/// counterpart, and objects made with the internal constructor own it only when cMemoryOwn is true.
/// Dispose deletes the native object only while it is owned, zeroes the handle, and then hands off
/// to ASTERIXItem.Dispose so the base pointer is released too.
/// </summary>
public class ASTERIXItem_I010_210 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to ASTERIXItem, and the original pointer is kept here for the calls
  /// specific to this class.
  /// </summary>
  internal ASTERIXItem_I010_210(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_210_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, letting callers pass an absent item to native code as a null
  /// pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_210 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_210() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deletion, so repeated Dispose calls delete the native object
          // at most once.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_210(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The finalizer is suppressed, so a wrapper already disposed is not disposed again by the
      // garbage collector.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_210(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_210(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_210_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_210_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_210_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// AX and AY are returned as the C# char type, a 16-bit unsigned value, as native code gives
  /// them.
  /// </summary>
  public char getAX() {
    char ret = AsterixPINVOKE.ASTERIXItem_I010_210_getAX(swigCPtr);
    return ret;
  }

  public bool hasAX() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_210_hasAX(swigCPtr);
    return ret;
  }

  public char getAY() {
    char ret = AsterixPINVOKE.ASTERIXItem_I010_210_getAY(swigCPtr);
    return ret;
  }

  public bool hasAY() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_210_hasAY(swigCPtr);
    return ret;
  }

}
