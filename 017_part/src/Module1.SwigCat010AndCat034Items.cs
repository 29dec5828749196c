internal partial class Module1 {
  /// <summary>
  /// Reinterprets the untyped handle as an I010_170 item and returns the byte its native getter
  /// produces. The handle is not checked for null here, so jarg1 must point at a live I010_170
  /// item.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_170_getTOM(void *jarg1) {
    return ASTERIXItem_I010_170_getTOM((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
  }


  /// <summary>
  /// Turns the native bool into a uint, with true giving 1 and false giving 0, so callers test for
  /// nonzero instead of getting a bool. Every has* wrapper and MSGTYPEIsValid below converts its
  /// result in the same way.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasTOM(void *jarg1) {
    return (uint) (ASTERIXItem_I010_170_hasTOM((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Does not call hasDOU first, so whether DOU is present is for the caller to check through the
  /// paired has wrapper.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_170_getDOU(void *jarg1) {
    return ASTERIXItem_I010_170_getDOU((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasDOU(void *jarg1) {
    return (uint) (ASTERIXItem_I010_170_hasDOU((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Passes the byte through unchanged, so the full range 0 to 255 reaches the caller as the native
  /// getter gave it.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_170_getMRS(void *jarg1) {
    return ASTERIXItem_I010_170_getMRS((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasMRS(void *jarg1) {
    return (uint) (ASTERIXItem_I010_170_hasMRS((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1 : 0);
  }


  internal static unsafe void* CSharp_new_ASTERIXItem_I010_200(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_200* item = (bradezo.nw10.ASTERIXItem_I010_200*) @new(8u);
    void * jresult = null;
    try {
      // The null test keeps Construct from running on a block that was never obtained; in that
      // case jresult keeps its initial null.
      if (item != null) jresult = ASTERIXItem_I010_200_Construct(item, (byte*) jarg1);
    } catch {
      // The block must be released before the rethrow, because once the exception leaves this
      // method no one holds the pointer and the storage would leak.
      delete((void*) item);
      throw;
    }
    // On success the returned pointer goes to the caller; nothing in this file frees it outside
    // the failure path.
    return jresult;
  }


  /// <summary>
  /// Returns the native ushort unchanged, so any value from 0 to 65535 passes through without
  /// scaling.
  /// </summary>
  internal static unsafe ushort CSharp_ASTERIXItem_I010_200_getGROUNDSPEED(void *jarg1) {
    return ASTERIXItem_I010_200_getGROUNDSPEED((bradezo.nw10.ASTERIXItem_I010_200*) jarg1);
  }


  /// <summary>
  /// Presence check for GROUNDSPEED, flattened to 1 or 0.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_200_hasGROUNDSPEED(void *jarg1) {
    return (uint) (ASTERIXItem_I010_200_hasGROUNDSPEED((bradezo.nw10.ASTERIXItem_I010_200*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Like GROUNDSPEED, this comes back as a raw ushort, and any conversion to physical units
  /// happens outside this wrapper.
  /// </summary>
  internal static unsafe ushort CSharp_ASTERIXItem_I010_200_getTRACKANGLE(void *jarg1) {
    return ASTERIXItem_I010_200_getTRACKANGLE((bradezo.nw10.ASTERIXItem_I010_200*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_200_hasTRACKANGLE(void *jarg1) {
    return (uint) (ASTERIXItem_I010_200_hasTRACKANGLE((bradezo.nw10.ASTERIXItem_I010_200*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Same sequence as the I010_200 constructor: a block of size 8, Construct on jarg1's bytes,
  /// delete and rethrow if Construct throws.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_202(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_202* item = (bradezo.nw10.ASTERIXItem_I010_202*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_202_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns a signed short, so negative values keep their sign; for example -5 arrives as -5, but
  /// read as a ushort it would become 65531.
  /// </summary>
  internal static unsafe short CSharp_ASTERIXItem_I010_202_getVX(void *jarg1) {
    return ASTERIXItem_I010_202_getVX((bradezo.nw10.ASTERIXItem_I010_202*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_202_hasVX(void *jarg1) {
    return (uint) (ASTERIXItem_I010_202_hasVX((bradezo.nw10.ASTERIXItem_I010_202*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Signed like VX, so callers must keep the value in a signed type to avoid turning small
  /// negatives into large positives.
  /// </summary>
  internal static unsafe short CSharp_ASTERIXItem_I010_202_getVY(void *jarg1) {
    return ASTERIXItem_I010_202_getVY((bradezo.nw10.ASTERIXItem_I010_202*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_202_hasVY(void *jarg1) {
    return (uint) (ASTERIXItem_I010_202_hasVY((bradezo.nw10.ASTERIXItem_I010_202*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I010_210 item from jarg1's bytes, releasing the
  /// block if construction throws.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_210(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_210* item = (bradezo.nw10.ASTERIXItem_I010_210*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_210_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns an sbyte, so values span -128 to 127; a raw byte of 0xFF reaches the caller as -1, not
  /// 255.
  /// </summary>
  internal static unsafe sbyte CSharp_ASTERIXItem_I010_210_getAX(void *jarg1) {
    return ASTERIXItem_I010_210_getAX((bradezo.nw10.ASTERIXItem_I010_210*) jarg1);
  }


  /// <summary>
  /// Presence flag for AX, returned as 1 or 0.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_210_hasAX(void *jarg1) {
    return (uint) (ASTERIXItem_I010_210_hasAX((bradezo.nw10.ASTERIXItem_I010_210*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Signed in the same way as AX, in the range -128 to 127.
  /// </summary>
  internal static unsafe sbyte CSharp_ASTERIXItem_I010_210_getAY(void *jarg1) {
    return ASTERIXItem_I010_210_getAY((bradezo.nw10.ASTERIXItem_I010_210*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_210_hasAY(void *jarg1) {
    return (uint) (ASTERIXItem_I010_210_hasAY((bradezo.nw10.ASTERIXItem_I010_210*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 for the I010_220 item; a null block returns null, and a throwing
  /// Construct frees the block before rethrowing.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_220(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_220* item = (bradezo.nw10.ASTERIXItem_I010_220*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_220_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// This uint is the value itself, while the uint from hasTARGETADR is only ever 0 or 1, so the
  /// two must not be swapped.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_220_getTARGETADR(void *jarg1) {
    return ASTERIXItem_I010_220_getTARGETADR((bradezo.nw10.ASTERIXItem_I010_220*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_220_hasTARGETADR(void *jarg1) {
    return (uint) (ASTERIXItem_I010_220_hasTARGETADR((bradezo.nw10.ASTERIXItem_I010_220*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and builds the I010_245 item from jarg1's bytes, with the same
  /// cleanup on failure.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_245(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_245* item = (bradezo.nw10.ASTERIXItem_I010_245*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_245_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns STI as a raw byte, with no presence check made first.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getSTI(void *jarg1) {
    return ASTERIXItem_I010_245_getSTI((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasSTI(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasSTI((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Each CHARACTERn getter returns one raw byte; nothing here converts bytes to a char or string,
  /// so building text from the eight getters is left to the caller.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER1(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER1((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  /// <summary>
  /// Each CHARACTERn has its own presence flag, so a caller can check characters one at a time.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER1(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER1((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER2(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER2((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER2(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER2((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Third of the eight character getters, forwarding the byte unchanged.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER3(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER3((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER3(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER3((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER4(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER4((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER4(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER4((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Fifth character byte, passed through as is.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER5(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER5((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER5(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER5((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER6(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER6((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER6(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER6((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER7(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER7((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER7(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER7((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Last of the eight character getters, CHARACTER1 through CHARACTER8.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_245_getCHARACTER8(void *jarg1) {
    return ASTERIXItem_I010_245_getCHARACTER8((bradezo.nw10.ASTERIXItem_I010_245*) jarg1);
  }


  /// <summary>
  /// Presence flag for CHARACTER8, given as 1 or 0 like the other seven.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_245_hasCHARACTER8(void *jarg1) {
    return (uint) (ASTERIXItem_I010_245_hasCHARACTER8((bradezo.nw10.ASTERIXItem_I010_245*) jarg1) ? 1 : 0);
  }


  internal static unsafe void* CSharp_new_ASTERIXItem_I010_250(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_250* item = (bradezo.nw10.ASTERIXItem_I010_250*) @new(12u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_250_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Takes an int jarg2 besides the handle and forwards it unchanged; this wrapper does no bounds
  /// check, so which values of jarg2 are accepted is decided entirely by the native getter.
  /// </summary>
  internal static unsafe ulong CSharp_ASTERIXItem_I010_250_getMBDATA(void *jarg1, int jarg2) {
    return ASTERIXItem_I010_250_getMBDATA((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2);
  }


  /// <summary>
  /// Presence is asked per index: the same jarg2 passed to getMBDATA should be passed here to learn
  /// whether that entry exists.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_250_hasMBDATA(void *jarg1, int jarg2) {
    return (uint) (ASTERIXItem_I010_250_hasMBDATA((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2) ? 1 : 0);
  }


  /// <summary>
  /// Indexed like MBDATA, and jarg2 is forwarded as given.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_250_getBDS1(void *jarg1, int jarg2) {
    return ASTERIXItem_I010_250_getBDS1((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_250_hasBDS1(void *jarg1, int jarg2) {
    return (uint) (ASTERIXItem_I010_250_hasBDS1((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2) ? 1 : 0);
  }


  /// <summary>
  /// Same indexed pattern as BDS1, returning one byte for the entry named by jarg2.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_250_getBDS2(void *jarg1, int jarg2) {
    return ASTERIXItem_I010_250_getBDS2((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_250_hasBDS2(void *jarg1, int jarg2) {
    return (uint) (ASTERIXItem_I010_250_hasBDS2((bradezo.nw10.ASTERIXItem_I010_250*) jarg1, jarg2) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I010_270 item, releasing the block if Construct
  /// throws.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_270(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_270* item = (bradezo.nw10.ASTERIXItem_I010_270*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_270_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns LENGTH as a raw byte, with no presence check made first.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_270_getLENGTH(void *jarg1) {
    return ASTERIXItem_I010_270_getLENGTH((bradezo.nw10.ASTERIXItem_I010_270*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_270_hasLENGTH(void *jarg1) {
    return (uint) (ASTERIXItem_I010_270_hasLENGTH((bradezo.nw10.ASTERIXItem_I010_270*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// ORIENTATION, like LENGTH and WIDTH, comes back as an unsigned byte in the range 0 to 255.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_270_getORIENTATION(void *jarg1) {
    return ASTERIXItem_I010_270_getORIENTATION((bradezo.nw10.ASTERIXItem_I010_270*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_270_hasORIENTATION(void *jarg1) {
    return (uint) (ASTERIXItem_I010_270_hasORIENTATION((bradezo.nw10.ASTERIXItem_I010_270*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_270_getWIDTH(void *jarg1) {
    return ASTERIXItem_I010_270_getWIDTH((bradezo.nw10.ASTERIXItem_I010_270*) jarg1);
  }


  /// <summary>
  /// Presence flag for WIDTH, flattened to 1 or 0.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_270_hasWIDTH(void *jarg1) {
    return (uint) (ASTERIXItem_I010_270_hasWIDTH((bradezo.nw10.ASTERIXItem_I010_270*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Uses size 12, like the I010_250 constructor, which also has indexed getters; the rest of the
  /// sequence is the same as the other constructors.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_280(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_280* item = (bradezo.nw10.ASTERIXItem_I010_280*) @new(12u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_280_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Indexed and signed: jarg2 picks the entry, and the sbyte keeps negative offsets, so -2 stays
  /// -2.
  /// </summary>
  internal static unsafe sbyte CSharp_ASTERIXItem_I010_280_getDRHO(void *jarg1, int jarg2) {
    return ASTERIXItem_I010_280_getDRHO((bradezo.nw10.ASTERIXItem_I010_280*) jarg1, jarg2);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_280_hasDRHO(void *jarg1, int jarg2) {
    return (uint) (ASTERIXItem_I010_280_hasDRHO((bradezo.nw10.ASTERIXItem_I010_280*) jarg1, jarg2) ? 1 : 0);
  }


  /// <summary>
  /// Works like getDRHO, with jarg2 passed through unchecked and a signed result in the range -128
  /// to 127.
  /// </summary>
  internal static unsafe sbyte CSharp_ASTERIXItem_I010_280_getDTHETA(void *jarg1, int jarg2) {
    return ASTERIXItem_I010_280_getDTHETA((bradezo.nw10.ASTERIXItem_I010_280*) jarg1, jarg2);
  }


  /// <summary>
  /// Per-index presence flag for DTHETA, given as 1 or 0.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I010_280_hasDTHETA(void *jarg1, int jarg2) {
    return (uint) (ASTERIXItem_I010_280_hasDTHETA((bradezo.nw10.ASTERIXItem_I010_280*) jarg1, jarg2) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I010_300 item from jarg1's bytes.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_300(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_300* item = (bradezo.nw10.ASTERIXItem_I010_300*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_300_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns VFI as a raw byte; check hasVFI first to tell an absent field from a zero.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_300_getVFI(void *jarg1) {
    return ASTERIXItem_I010_300_getVFI((bradezo.nw10.ASTERIXItem_I010_300*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_300_hasVFI(void *jarg1) {
    return (uint) (ASTERIXItem_I010_300_hasVFI((bradezo.nw10.ASTERIXItem_I010_300*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Same allocate, construct and delete-on-throw sequence, for the I010_310 item.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_310(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_310* item = (bradezo.nw10.ASTERIXItem_I010_310*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_310_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns TRB unchanged as a byte.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_310_getTRB(void *jarg1) {
    return ASTERIXItem_I010_310_getTRB((bradezo.nw10.ASTERIXItem_I010_310*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_310_hasTRB(void *jarg1) {
    return (uint) (ASTERIXItem_I010_310_hasTRB((bradezo.nw10.ASTERIXItem_I010_310*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// MSG is exposed as a plain byte; nothing here maps its values to meanings.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_310_getMSG(void *jarg1) {
    return ASTERIXItem_I010_310_getMSG((bradezo.nw10.ASTERIXItem_I010_310*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_310_hasMSG(void *jarg1) {
    return (uint) (ASTERIXItem_I010_310_hasMSG((bradezo.nw10.ASTERIXItem_I010_310*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I010_500 item, freeing the block if Construct
  /// throws.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_500(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_500* item = (bradezo.nw10.ASTERIXItem_I010_500*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_500_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// SIGMAX and SIGMAY come back as bytes, but SIGMAXY below is a ushort, so callers must not
  /// assume the three share a type.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_500_getSIGMAX(void *jarg1) {
    return ASTERIXItem_I010_500_getSIGMAX((bradezo.nw10.ASTERIXItem_I010_500*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_500_hasSIGMAX(void *jarg1) {
    return (uint) (ASTERIXItem_I010_500_hasSIGMAX((bradezo.nw10.ASTERIXItem_I010_500*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_500_getSIGMAY(void *jarg1) {
    return ASTERIXItem_I010_500_getSIGMAY((bradezo.nw10.ASTERIXItem_I010_500*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_500_hasSIGMAY(void *jarg1) {
    return (uint) (ASTERIXItem_I010_500_hasSIGMAY((bradezo.nw10.ASTERIXItem_I010_500*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// The one 16-bit member of this item, with values from 0 to 65535.
  /// </summary>
  internal static unsafe ushort CSharp_ASTERIXItem_I010_500_getSIGMAXY(void *jarg1) {
    return ASTERIXItem_I010_500_getSIGMAXY((bradezo.nw10.ASTERIXItem_I010_500*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_500_hasSIGMAXY(void *jarg1) {
    return (uint) (ASTERIXItem_I010_500_hasSIGMAXY((bradezo.nw10.ASTERIXItem_I010_500*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I010_550 item; a null block gives null with no
  /// exception.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_550(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_550* item = (bradezo.nw10.ASTERIXItem_I010_550*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_550_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// NOGO is one of five byte-valued fields on this item, each with its own presence flag.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_550_getNOGO(void *jarg1) {
    return ASTERIXItem_I010_550_getNOGO((bradezo.nw10.ASTERIXItem_I010_550*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_550_hasNOGO(void *jarg1) {
    return (uint) (ASTERIXItem_I010_550_hasNOGO((bradezo.nw10.ASTERIXItem_I010_550*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_550_getOVL(void *jarg1) {
    return ASTERIXItem_I010_550_getOVL((bradezo.nw10.ASTERIXItem_I010_550*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_550_hasOVL(void *jarg1) {
    return (uint) (ASTERIXItem_I010_550_hasOVL((bradezo.nw10.ASTERIXItem_I010_550*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Returns TSV as a raw byte, with no check of hasTSV made first.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_550_getTSV(void *jarg1) {
    return ASTERIXItem_I010_550_getTSV((bradezo.nw10.ASTERIXItem_I010_550*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_550_hasTSV(void *jarg1) {
    return (uint) (ASTERIXItem_I010_550_hasTSV((bradezo.nw10.ASTERIXItem_I010_550*) jarg1) ? 1 : 0);
  }


  internal static unsafe byte CSharp_ASTERIXItem_I010_550_getDIV(void *jarg1) {
    return ASTERIXItem_I010_550_getDIV((bradezo.nw10.ASTERIXItem_I010_550*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_550_hasDIV(void *jarg1) {
    return (uint) (ASTERIXItem_I010_550_hasDIV((bradezo.nw10.ASTERIXItem_I010_550*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Last of the five byte fields on this item, forwarded as is.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_550_getTTF(void *jarg1) {
    return ASTERIXItem_I010_550_getTTF((bradezo.nw10.ASTERIXItem_I010_550*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I010_550_hasTTF(void *jarg1) {
    return (uint) (ASTERIXItem_I010_550_hasTTF((bradezo.nw10.ASTERIXItem_I010_550*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Only a constructor is exposed for this item type here, and no getter or presence wrapper
  /// follows it.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I010_998(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_998* item = (bradezo.nw10.ASTERIXItem_I010_998*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_998_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  internal static unsafe void* CSharp_new_ASTERIXItem_I010_999(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I010_999* item = (bradezo.nw10.ASTERIXItem_I010_999*) @new(68u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I010_999_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns a pointer to a sub-item cast to void*, with no allocation and no copy made here; the
  /// pointer's lifetime is whatever the native getter gives it.
  /// </summary>
  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  /// <summary>
  /// Same pass-through as the other sub-item getters; this file has no has* wrapper for any of
  /// them, so a caller cannot ask for presence here.
  /// </summary>
  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  /// <summary>
  /// Another sub-item pointer, handed back untyped, so the caller must cast it to the right
  /// sub-item type before use.
  /// </summary>
  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  /// <summary>
  /// Last of the ten sub-item getters on this item, all built the same way.
  /// </summary>
  internal static unsafe void* CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT(void *jarg1) {
    return (void *) ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  /// <summary>
  /// The only byte-valued member of this item, and it has no presence wrapper beside it.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I010_999_getVersion(void *jarg1) {
    return ASTERIXItem_I010_999_getVersion((bradezo.nw10.ASTERIXItem_I010_999*) jarg1);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I034_000 item from jarg1's bytes, deleting the
  /// block if Construct throws.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I034_000(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I034_000* item = (bradezo.nw10.ASTERIXItem_I034_000*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I034_000_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns the raw message-type byte; hasMSGTYPE and MSGTYPEIsValid are the two separate checks
  /// that go with it.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I034_000_getMSGTYPE(void *jarg1) {
    return ASTERIXItem_I034_000_getMSGTYPE((bradezo.nw10.ASTERIXItem_I034_000*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I034_000_hasMSGTYPE(void *jarg1) {
    return (uint) (ASTERIXItem_I034_000_hasMSGTYPE((bradezo.nw10.ASTERIXItem_I034_000*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// A second yes/no query beside hasMSGTYPE, converted to 1 or 0 in the same way; the two are
  /// separate native calls, and neither one calls the other here.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I034_000_MSGTYPEIsValid(void *jarg1) {
    return (uint) (ASTERIXItem_I034_000_MSGTYPEIsValid((bradezo.nw10.ASTERIXItem_I034_000*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Same constructor sequence for the I034_010 item, with a block of size 8.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I034_010(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I034_010* item = (bradezo.nw10.ASTERIXItem_I034_010*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I034_010_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// SAC and SIC are two byte fields on one item, each with its own presence flag.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I034_010_getSAC(void *jarg1) {
    return ASTERIXItem_I034_010_getSAC((bradezo.nw10.ASTERIXItem_I034_010*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I034_010_hasSAC(void *jarg1) {
    return (uint) (ASTERIXItem_I034_010_hasSAC((bradezo.nw10.ASTERIXItem_I034_010*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Returns SIC as a raw byte, independent of SAC.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I034_010_getSIC(void *jarg1) {
    return ASTERIXItem_I034_010_getSIC((bradezo.nw10.ASTERIXItem_I034_010*) jarg1);
  }


  internal static unsafe uint CSharp_ASTERIXItem_I034_010_hasSIC(void *jarg1) {
    return (uint) (ASTERIXItem_I034_010_hasSIC((bradezo.nw10.ASTERIXItem_I034_010*) jarg1) ? 1 : 0);
  }


  /// <summary>
  /// Allocates a block of size 8 and constructs the I034_020 item, with the usual null and
  /// exception handling.
  /// </summary>
  internal static unsafe void* CSharp_new_ASTERIXItem_I034_020(void *jarg1) {
    bradezo.nw10.ASTERIXItem_I034_020* item = (bradezo.nw10.ASTERIXItem_I034_020*) @new(8u);
    void * jresult = null;
    try {
      if (item != null) jresult = ASTERIXItem_I034_020_Construct(item, (byte*) jarg1);
    } catch {
      delete((void*) item);
      throw;
    }
    return jresult;
  }


  /// <summary>
  /// Returns SECTORNB as a raw byte in the range 0 to 255.
  /// </summary>
  internal static unsafe byte CSharp_ASTERIXItem_I034_020_getSECTORNB(void *jarg1) {
    return ASTERIXItem_I034_020_getSECTORNB((bradezo.nw10.ASTERIXItem_I034_020*) jarg1);
  }


  /// <summary>
  /// Presence flag for SECTORNB, 1 when present and 0 otherwise, in the same form as every other
  /// has* wrapper here.
  /// </summary>
  internal static unsafe uint CSharp_ASTERIXItem_I034_020_hasSECTORNB(void *jarg1) {
    return (uint) (ASTERIXItem_I034_020_hasSECTORNB((bradezo.nw10.ASTERIXItem_I034_020*) jarg1) ? 1 : 0);
  }

}
