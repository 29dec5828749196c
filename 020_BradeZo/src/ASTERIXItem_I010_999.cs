/// <summary>
/// Wraps a native item object that stands alone, unlike the other item wrappers beside it: it
/// derives from no ASTERIXItem base and holds both its pointer and its ownership flag itself.
/// Besides FRN, name and decodeLength, it hands out ten compound subitem views, reads a list of
/// bools through readSPFFSPEC and reports a version byte, all through AsterixPINVOKE with swigCPtr.
/// Subitem getters return null when the native side gives a zero pointer, so callers must check
/// each result. Dispose deletes the native object only when owned, and the finalizer falls back to
/// it.
/// </summary>
public class ASTERIXItem_I010_999 : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object in Dispose. Being protected, a subclass's
  /// Dispose override can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn comes from the caller. The public constructor passes true, while a caller wrapping
  /// an existing pointer can pass false so Dispose leaves the native object alone.
  /// </summary>
  internal ASTERIXItem_I010_999(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_999 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_999() {
    Dispose();
  }

  /// <summary>
  /// Being virtual, a subclass can override it to free its own part and then call this one. The
  /// lock makes concurrent Dispose calls run one after the other.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_999(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true, so the native object created from startPosition belongs to this wrapper and is
  /// deleted in Dispose.
  /// </summary>
  public ASTERIXItem_I010_999(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_999(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  /// <summary>
  /// Not virtual here, since there is no base class to override. Each call wraps the returned
  /// pointer in a new string wrapper.
  /// </summary>
  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_999_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_999_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_999_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010PlotExt getASTERIXCompoundSubItem010PlotExt() {
    // The native call returns a subitem pointer or zero, and zero yields null rather than a
    // wrapper around nothing.
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt(swigCPtr);
    // The wrapper is built with false, unlike the string getters' true. The same null check and
    // flag repeat in each of the ten subitem getters below.
    SWIGTYPE_p_ASTERIXCompoundSubItem010PlotExt ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010PlotExt(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010Kine getASTERIXCompoundSubItem010Kine() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010Kine ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010Kine(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010Ident getASTERIXCompoundSubItem010Ident() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010Ident ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010Ident(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ getASTERIXCompoundSubItem010TrackQ() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010TrackQ(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISASTD getASTERIXCompoundSubItem010AISASTD() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISASTD ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISASTD(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT getASTERIXCompoundSubItem010AISAEXT() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISAEXT(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR getASTERIXCompoundSubItem010AISSAR() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISSAR(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN getASTERIXCompoundSubItem010AISAtoN() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISAtoN(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD getASTERIXCompoundSubItem010AISBSTD() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISBSTD(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItem010AISBEXT getASTERIXCompoundSubItem010AISBEXT() {
    global::System.IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItem010AISBEXT ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItem010AISBEXT(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the subitem getters, there is no zero check here: the returned pointer is always
  /// wrapped. maxLength goes to the native reader unchanged.
  /// </summary>
  public SWIGTYPE_p_std__listT_bool_t readSPFFSPEC(int maxLength) {
    SWIGTYPE_p_std__listT_bool_t ret = new SWIGTYPE_p_std__listT_bool_t(AsterixPINVOKE.ASTERIXItem_I010_999_readSPFFSPEC(swigCPtr, maxLength), true);
    return ret;
  }

  /// <summary>
  /// Read from the native object on every call, since the wrapper caches nothing.
  /// </summary>
  public byte getVersion() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_999_getVersion(swigCPtr);
    return ret;
  }

}
