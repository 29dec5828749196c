/// <summary>
/// Wraps a native item object whose data repeats, exposing a count and, for each repetition,
/// MBDATA, BDS1 and BDS2 values through AsterixPINVOKE. Unlike most items it implements IDisposable
/// directly instead of deriving from ASTERIXItem, so it keeps its own ownership flag, and its
/// getFRN, getName and decodeLength are not overrides. Code that handles items as ASTERIXItem
/// therefore cannot treat it as one. Callers read getNbRep and then pass a repetition number to
/// each accessor; the number is forwarded to native code without any check here.
/// </summary>
public class ASTERIXItem_I010_250 : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor and cleared by Dispose, so it decides whether this wrapper may
  /// delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// There is no base class here, so the pointer is stored directly without any upcast.
  /// </summary>
  internal ASTERIXItem_I010_250(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_250 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_250() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so a derived class can extend the cleanup, and it has no base Dispose to call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting ownership before the delete means a repeated Dispose does not delete again.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_250(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ASTERIXItem_I010_250(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_250(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_250_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_250_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_250_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Returns the repetition count from native code; the managed side keeps no copy, so each call
  /// asks again.
  /// </summary>
  public int getNbRep() {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_250_getNbRep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// MBDATA is returned as a 64-bit unsigned value for the repetition selected by numRep.
  /// </summary>
  public ulong getMBDATA(int numRep) {
    ulong ret = AsterixPINVOKE.ASTERIXItem_I010_250_getMBDATA(swigCPtr, numRep);
    return ret;
  }

  public bool hasMBDATA(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_250_hasMBDATA(swigCPtr, numRep);
    return ret;
  }

  /// <summary>
  /// BDS1 and BDS2 are separate byte values for the same repetition, each read by its own native
  /// call.
  /// </summary>
  public byte getBDS1(int numRep) {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_250_getBDS1(swigCPtr, numRep);
    return ret;
  }

  public bool hasBDS1(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_250_hasBDS1(swigCPtr, numRep);
    return ret;
  }

  public byte getBDS2(int numRep) {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_250_getBDS2(swigCPtr, numRep);
    return ret;
  }

  public bool hasBDS2(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_250_hasBDS2(swigCPtr, numRep);
    return ret;
  }

}
