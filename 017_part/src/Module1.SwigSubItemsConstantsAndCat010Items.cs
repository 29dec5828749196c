internal partial class Module1 {
    /// <summary>
    /// Builds a native OSPOS sub-item in place from the byte pointer the caller supplies and
    /// returns its address as an untyped handle. On success the caller owns that handle, because
    /// nothing in this method frees it. If the native constructor throws, the storage is released
    /// here and the exception reaches the caller.
    /// </summary>
    internal static unsafe void* CSharp_new_ASTERIXCompoundSubItem034OSPOS(void* jarg1)
    {
        // The raw allocation asks for exactly 8 bytes and reinterprets them as the item type. The
        // constructor below then initialises that storage in place, so this size and the native
        // type's layout have to stay in step.
        bradezo.nw10.ASTERIXCompoundSubItem034OSPOS* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) @new(8);
        // Starts false so that an exception thrown by the native constructor leaves it false,
        // which is what tells the finally block to free the storage.
        bool constructed = false;
        // Left without an initialiser because both branches of the if assign it. The return below
        // is reached only when the try block completes, so the compiler's definite-assignment rule
        // holds.
        bradezo.nw10.ASTERIXCompoundSubItem034OSPOS* result;
        try {
            // If the allocation yields null, the constructor call is skipped and null goes back to
            // the caller. Callers must therefore treat a null handle as "no item" and never pass
            // it to the getters below, which do not check for null.
            if (item != null) {
                // The returned handle is the constructor's return value, not item itself. Whatever
                // address the native constructor hands back is what the caller receives.
                result = ASTERIXCompoundSubItem034OSPOS_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            // Reaching this line means either the constructor returned normally or the allocation
            // yielded null. In both cases the finally block must leave the memory alone, so the
            // flag flips only here, after the branch has finished.
            constructed = true;
        }
        finally {
            // True only when the constructor threw before the flag was set. The partly built
            // storage is deleted and the exception keeps propagating, so no handle to freed memory
            // is ever returned.
            if (!constructed) {
                delete(item);
            }
        }
        // This is the constructed handle after a normal return, or null when the allocation
        // yielded null.
        return result;
    }

    /// <summary>
    /// Returns the OSLAT value as a signed 32-bit int exactly as the native getter gives it, so
    /// negative values pass through unchanged. This wrapper does not consult hasOSLAT, so checking
    /// presence before trusting the number is the caller's job.
    /// </summary>
    internal static unsafe int CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLAT(void* jarg1)
    {
        // jarg1 is cast to the OSPOS type with no null or type check. A handle created for another
        // item type would be read using this type's layout.
        return ASTERIXCompoundSubItem034OSPOS_getOSLAT((bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSPOS_hasOSLAT(void* jarg1)
    {
        // Maps the native bool to 1u for true and 0u for false, so presence crosses the boundary
        // as an unsigned integer. Every has and IsValid wrapper in this class uses this same
        // mapping.
        return ASTERIXCompoundSubItem034OSPOS_hasOSLAT((bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) jarg1) ? 1u : 0u;
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSPOS_OSLATIsValid(void* jarg1)
    {
        // OSLATIsValid is a separate predicate from hasOSLAT, and this wrapper reports only its
        // own answer. Callers can therefore test presence and validity independently and combine
        // them as they need.
        return ASTERIXCompoundSubItem034OSPOS_OSLATIsValid((bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) jarg1) ? 1u : 0u;
    }

    internal static unsafe int CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLONG(void* jarg1)
    {
        // Like OSLAT, this is a signed 32-bit value passed through without widening, narrowing or
        // range checks.
        return ASTERIXCompoundSubItem034OSPOS_getOSLONG((bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSPOS_hasOSLONG(void* jarg1)
    {
        // Uses the same 1u/0u mapping as hasOSLAT. It is the only OSLONG predicate this class
        // exposes.
        return ASTERIXCompoundSubItem034OSPOS_hasOSLONG((bradezo.nw10.ASTERIXCompoundSubItem034OSPOS*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// Same construction and cleanup contract as the OSPOS constructor above; only the native
    /// constructor call differs.
    /// </summary>
    internal static unsafe void* CSharp_new_ASTERIXCompoundSubItem034OSROT(void* jarg1)
    {
        bradezo.nw10.ASTERIXCompoundSubItem034OSROT* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSROT*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXCompoundSubItem034OSROT* result;
        try {
            if (item != null) {
                // Apart from the type, the cast and the constructor name, this is the same
                // sequence as the OSPOS constructor: an 8-byte allocation, an in-place
                // construction, and cleanup only if the constructor throws.
                result = ASTERIXCompoundSubItem034OSROT_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// OSROT comes back as a signed 16-bit short, narrower than the int used for the OSPOS fields.
    /// Keep it in a signed type: a value of -5 cast to ushort would become 65531.
    /// </summary>
    internal static unsafe short CSharp_ASTERIXCompoundSubItem034OSROT_getOSROT(void* jarg1)
    {
        return ASTERIXCompoundSubItem034OSROT_getOSROT((bradezo.nw10.ASTERIXCompoundSubItem034OSROT*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSROT_hasOSROT(void* jarg1)
    {
        // Presence is reported as 1u or 0u, independently of the value that getOSROT returns.
        return ASTERIXCompoundSubItem034OSROT_hasOSROT((bradezo.nw10.ASTERIXCompoundSubItem034OSROT*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// Same allocate, construct and clean-up-on-throw sequence as the OSPOS constructor, with 8
    /// bytes and jarg1 passed to the OSSOG constructor as a byte pointer. The result is null when
    /// the allocation yields null.
    /// </summary>
    internal static unsafe void* CSharp_new_ASTERIXCompoundSubItem034OSSOG(void* jarg1)
    {
        bradezo.nw10.ASTERIXCompoundSubItem034OSSOG* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSSOG*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXCompoundSubItem034OSSOG* result;
        try {
            if (item != null) {
                result = ASTERIXCompoundSubItem034OSSOG_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// OSSOG is an unsigned 16-bit value in the range 0 to 65535. Reading it into a short would
    /// turn values above 32767 negative; for example, 40000 would become -25536.
    /// </summary>
    internal static unsafe ushort CSharp_ASTERIXCompoundSubItem034OSSOG_getOSSOG(void* jarg1)
    {
        return ASTERIXCompoundSubItem034OSSOG_getOSSOG((bradezo.nw10.ASTERIXCompoundSubItem034OSSOG*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSSOG_hasOSSOG(void* jarg1)
    {
        return ASTERIXCompoundSubItem034OSSOG_hasOSSOG((bradezo.nw10.ASTERIXCompoundSubItem034OSSOG*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// The OSTH constructor repeats the same sequence; only the item type and the native
    /// constructor differ.
    /// </summary>
    internal static unsafe void* CSharp_new_ASTERIXCompoundSubItem034OSTH(void* jarg1)
    {
        bradezo.nw10.ASTERIXCompoundSubItem034OSTH* item = (bradezo.nw10.ASTERIXCompoundSubItem034OSTH*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXCompoundSubItem034OSTH* result;
        try {
            if (item != null) {
                result = ASTERIXCompoundSubItem034OSTH_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// OSTH is unsigned 16-bit like OSSOG. Its presence is reported separately by hasOSTH, which
    /// the caller pairs with this getter.
    /// </summary>
    internal static unsafe ushort CSharp_ASTERIXCompoundSubItem034OSTH_getOSTH(void* jarg1)
    {
        return ASTERIXCompoundSubItem034OSTH_getOSTH((bradezo.nw10.ASTERIXCompoundSubItem034OSTH*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXCompoundSubItem034OSTH_hasOSTH(void* jarg1)
    {
        return ASTERIXCompoundSubItem034OSTH_hasOSTH((bradezo.nw10.ASTERIXCompoundSubItem034OSTH*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// Returns a fixed literal on every call, with no state and no native lookup. The three block
    /// constants in this group give callers 3 as a minimum length, 65535 as a maximum length and
    /// 500 as a per-message count.
    /// </summary>
    internal static int CSharp_MIN_ASTERIX_BLOCK_LENGTH_get()
    {
        return 3;
    }

    internal static int CSharp_MAX_ASTERIX_BLOCK_LENGTH_get()
    {
        // Lengths up to this value fit in a 32-bit int without overflow, so callers comparing a
        // block length against it need no wider type.
        return 65535;
    }

    internal static int CSharp_MAX_ASTERIX_BLOCKS_PER_MESSAGE_get()
    {
        // A count of blocks rather than a byte length like the two getters above. Comparing it
        // against a length would mix units.
        return 500;
    }

    /// <summary>
    /// Each UAP getter returns one integer literal with no lookup or state. The values are not
    /// contiguous (0 and 1, then 4, 5 and 8, then 17 upward), so callers must use the numbers the
    /// getters return and must not assume a dense range from zero.
    /// </summary>
    internal static int CSharp_UAP_CAT001_Plot_get()
    {
        return 0;
    }

    internal static int CSharp_UAP_CAT001_Track_get()
    {
        return 1;
    }

    /// <summary>
    /// Every UAP value in this class is distinct, so any single number returned here identifies
    /// exactly one getter. A reverse lookup built from them needs no tie-breaking.
    /// </summary>
    internal static int CSharp_UAP_CAT007_Downlink_sup_get()
    {
        return 4;
    }

    internal static int CSharp_UAP_CAT007_Uplink_inf_get()
    {
        return 5;
    }

    internal static int CSharp_UAP_CAT007_Uplink_sup_get()
    {
        return 8;
    }

    /// <summary>
    /// The CAT252 values come in four runs: 17 to 19, 33 to 40, 49 to 51 and 65 to 68. A switch
    /// built from them must cover each run and treat numbers in the gaps, such as 20 or 41, as
    /// matching none of these getters.
    /// </summary>
    internal static int CSharp_UAP_CAT252_ReqConnection_get()
    {
        return 17;
    }

    internal static int CSharp_UAP_CAT252_ReqDisconnection_get()
    {
        return 18;
    }

    internal static int CSharp_UAP_CAT252_ReqReport_get()
    {
        return 19;
    }

    internal static int CSharp_UAP_CAT252_TrackBackgroundService_get()
    {
        return 33;
    }

    internal static int CSharp_UAP_CAT252_TrackSyncCompService_get()
    {
        return 34;
    }

    internal static int CSharp_UAP_CAT252_TrackIndependentCompService_get()
    {
        return 35;
    }

    internal static int CSharp_UAP_CAT252_TrackRequestUpdateStop_get()
    {
        return 36;
    }

    internal static int CSharp_UAP_CAT252_TrackRequestUpdateStart_get()
    {
        return 37;
    }

    internal static int CSharp_UAP_CAT252_TrackRequestControlInterruption_get()
    {
        return 38;
    }

    internal static int CSharp_UAP_CAT252_TrackRequestControlRestart_get()
    {
        return 39;
    }

    internal static int CSharp_UAP_CAT252_TrackRequestControlEnd_get()
    {
        return 40;
    }

    internal static int CSharp_UAP_CAT252_ServerStatus_get()
    {
        return 49;
    }

    internal static int CSharp_UAP_CAT252_ServerRelatedReport_get()
    {
        return 50;
    }

    internal static int CSharp_UAP_CAT252_ServerSensorInformation_get()
    {
        return 51;
    }

    internal static int CSharp_UAP_CAT252_SensorServiceDefinition_get()
    {
        return 65;
    }

    internal static int CSharp_UAP_CAT252_SensorRequestControlInterruption_get()
    {
        return 66;
    }

    internal static int CSharp_UAP_CAT252_SensorRequestControlRestart_get()
    {
        return 67;
    }

    internal static int CSharp_UAP_CAT252_SensorRequestControlEnd_get()
    {
        return 68;
    }

    /// <summary>
    /// CAT010 item constructors follow the same pattern as the sub-item constructors: an 8-byte
    /// allocation, a native constructor given jarg1 as a byte pointer, deletion only if that
    /// constructor throws, and null back if the allocation yields null.
    /// </summary>
    internal static unsafe void* CSharp_new_ASTERIXItem_I010_000(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_000* item = (bradezo.nw10.ASTERIXItem_I010_000*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_000* result;
        try {
            if (item != null) {
                // Only a pointer is passed, with no length. How many bytes are read from jarg1 is
                // therefore decided entirely by the native constructor, not by this wrapper.
                result = ASTERIXItem_I010_000_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// MSGTYPE crosses as a single byte, so its value lies between 0 and 255. hasMSGTYPE is its
    /// matching presence check.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_000_getMSGTYPE(void* jarg1)
    {
        return ASTERIXItem_I010_000_getMSGTYPE((bradezo.nw10.ASTERIXItem_I010_000*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_000_hasMSGTYPE(void* jarg1)
    {
        return ASTERIXItem_I010_000_hasMSGTYPE((bradezo.nw10.ASTERIXItem_I010_000*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_010(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_010* item = (bradezo.nw10.ASTERIXItem_I010_010*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_010* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_010_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// SAC and SIC have separate getters and presence checks on the same handle, so one can report
    /// present while the other does not. Each call goes to the underlying function again, because
    /// nothing is cached here.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_010_getSAC(void* jarg1)
    {
        return ASTERIXItem_I010_010_getSAC((bradezo.nw10.ASTERIXItem_I010_010*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_010_hasSAC(void* jarg1)
    {
        return ASTERIXItem_I010_010_hasSAC((bradezo.nw10.ASTERIXItem_I010_010*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_010_getSIC(void* jarg1)
    {
        return ASTERIXItem_I010_010_getSIC((bradezo.nw10.ASTERIXItem_I010_010*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_010_hasSIC(void* jarg1)
    {
        return ASTERIXItem_I010_010_hasSIC((bradezo.nw10.ASTERIXItem_I010_010*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_020(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_020* item = (bradezo.nw10.ASTERIXItem_I010_020*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_020* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_020_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// Item I010_020 exposes ten byte fields (TYP, DCR, CHN, GBS, CRT, SIM, TST, RAB, LOP and TOT),
    /// each with its own getter and presence wrapper. None of these wrappers checks any other field
    /// before returning.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getTYP(void* jarg1)
    {
        return ASTERIXItem_I010_020_getTYP((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasTYP(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasTYP((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getDCR(void* jarg1)
    {
        return ASTERIXItem_I010_020_getDCR((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasDCR(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasDCR((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getCHN(void* jarg1)
    {
        return ASTERIXItem_I010_020_getCHN((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasCHN(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasCHN((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getGBS(void* jarg1)
    {
        return ASTERIXItem_I010_020_getGBS((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasGBS(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasGBS((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getCRT(void* jarg1)
    {
        return ASTERIXItem_I010_020_getCRT((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasCRT(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasCRT((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getSIM(void* jarg1)
    {
        return ASTERIXItem_I010_020_getSIM((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasSIM(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasSIM((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getTST(void* jarg1)
    {
        return ASTERIXItem_I010_020_getTST((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasTST(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasTST((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// The byte is returned without masking or shifting, so any bit extraction happens in the
    /// underlying getter, not in this wrapper.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getRAB(void* jarg1)
    {
        return ASTERIXItem_I010_020_getRAB((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasRAB(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasRAB((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getLOP(void* jarg1)
    {
        return ASTERIXItem_I010_020_getLOP((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasLOP(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasLOP((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_020_getTOT(void* jarg1)
    {
        return ASTERIXItem_I010_020_getTOT((bradezo.nw10.ASTERIXItem_I010_020*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_020_hasTOT(void* jarg1)
    {
        return ASTERIXItem_I010_020_hasTOT((bradezo.nw10.ASTERIXItem_I010_020*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_040(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_040* item = (bradezo.nw10.ASTERIXItem_I010_040*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_040* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_040_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// RHO and THETA are both unsigned 16-bit values with independent presence checks. Having one
    /// present says nothing about the other.
    /// </summary>
    internal static unsafe ushort CSharp_ASTERIXItem_I010_040_getRHO(void* jarg1)
    {
        return ASTERIXItem_I010_040_getRHO((bradezo.nw10.ASTERIXItem_I010_040*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_040_hasRHO(void* jarg1)
    {
        return ASTERIXItem_I010_040_hasRHO((bradezo.nw10.ASTERIXItem_I010_040*) jarg1) ? 1u : 0u;
    }

    internal static unsafe ushort CSharp_ASTERIXItem_I010_040_getTHETA(void* jarg1)
    {
        return ASTERIXItem_I010_040_getTHETA((bradezo.nw10.ASTERIXItem_I010_040*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_040_hasTHETA(void* jarg1)
    {
        return ASTERIXItem_I010_040_hasTHETA((bradezo.nw10.ASTERIXItem_I010_040*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_041(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_041* item = (bradezo.nw10.ASTERIXItem_I010_041*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_041* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_041_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// LATITUDE is a signed 32-bit value with two predicates, hasLATITUDE and LATITUDEIsValid,
    /// which the caller can combine. LONGITUDE is exposed with a getter and hasLONGITUDE only.
    /// </summary>
    internal static unsafe int CSharp_ASTERIXItem_I010_041_getLATITUDE(void* jarg1)
    {
        return ASTERIXItem_I010_041_getLATITUDE((bradezo.nw10.ASTERIXItem_I010_041*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_041_hasLATITUDE(void* jarg1)
    {
        return ASTERIXItem_I010_041_hasLATITUDE((bradezo.nw10.ASTERIXItem_I010_041*) jarg1) ? 1u : 0u;
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_041_LATITUDEIsValid(void* jarg1)
    {
        // Uses the same 1u/0u mapping as the presence wrappers, but answers the separate validity
        // question.
        return ASTERIXItem_I010_041_LATITUDEIsValid((bradezo.nw10.ASTERIXItem_I010_041*) jarg1) ? 1u : 0u;
    }

    internal static unsafe int CSharp_ASTERIXItem_I010_041_getLONGITUDE(void* jarg1)
    {
        return ASTERIXItem_I010_041_getLONGITUDE((bradezo.nw10.ASTERIXItem_I010_041*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_041_hasLONGITUDE(void* jarg1)
    {
        return ASTERIXItem_I010_041_hasLONGITUDE((bradezo.nw10.ASTERIXItem_I010_041*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_042(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_042* item = (bradezo.nw10.ASTERIXItem_I010_042*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_042* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_042_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// The X and Y components are signed shorts, so negative components survive the crossing.
    /// Widening to int keeps the sign; for example, -300 stays -300.
    /// </summary>
    internal static unsafe short CSharp_ASTERIXItem_I010_042_getXCOMPONENT(void* jarg1)
    {
        return ASTERIXItem_I010_042_getXCOMPONENT((bradezo.nw10.ASTERIXItem_I010_042*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_042_hasXCOMPONENT(void* jarg1)
    {
        return ASTERIXItem_I010_042_hasXCOMPONENT((bradezo.nw10.ASTERIXItem_I010_042*) jarg1) ? 1u : 0u;
    }

    internal static unsafe short CSharp_ASTERIXItem_I010_042_getYCOMPONENT(void* jarg1)
    {
        return ASTERIXItem_I010_042_getYCOMPONENT((bradezo.nw10.ASTERIXItem_I010_042*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_042_hasYCOMPONENT(void* jarg1)
    {
        return ASTERIXItem_I010_042_hasYCOMPONENT((bradezo.nw10.ASTERIXItem_I010_042*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_060(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_060* item = (bradezo.nw10.ASTERIXItem_I010_060*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_060* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_060_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// VAL, G and L are bytes and MODECODE is an unsigned 16-bit value. All four getter and
    /// presence pairs read the same item handle.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_060_getVAL(void* jarg1)
    {
        return ASTERIXItem_I010_060_getVAL((bradezo.nw10.ASTERIXItem_I010_060*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_060_hasVAL(void* jarg1)
    {
        return ASTERIXItem_I010_060_hasVAL((bradezo.nw10.ASTERIXItem_I010_060*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_060_getG(void* jarg1)
    {
        return ASTERIXItem_I010_060_getG((bradezo.nw10.ASTERIXItem_I010_060*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_060_hasG(void* jarg1)
    {
        return ASTERIXItem_I010_060_hasG((bradezo.nw10.ASTERIXItem_I010_060*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_060_getL(void* jarg1)
    {
        return ASTERIXItem_I010_060_getL((bradezo.nw10.ASTERIXItem_I010_060*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_060_hasL(void* jarg1)
    {
        return ASTERIXItem_I010_060_hasL((bradezo.nw10.ASTERIXItem_I010_060*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// MODECODE arrives as a ushort. Storing it in a byte would keep only the low 8 bits; for
    /// example, 300 would become 44.
    /// </summary>
    internal static unsafe ushort CSharp_ASTERIXItem_I010_060_getMODECODE(void* jarg1)
    {
        return ASTERIXItem_I010_060_getMODECODE((bradezo.nw10.ASTERIXItem_I010_060*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_060_hasMODECODE(void* jarg1)
    {
        return ASTERIXItem_I010_060_hasMODECODE((bradezo.nw10.ASTERIXItem_I010_060*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_090(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_090* item = (bradezo.nw10.ASTERIXItem_I010_090*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_090* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_090_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// These wrappers reuse the names getVAL and getG from I010_060 but cast to the I010_090 type.
    /// A handle built for I010_060 must not be passed here.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_090_getVAL(void* jarg1)
    {
        return ASTERIXItem_I010_090_getVAL((bradezo.nw10.ASTERIXItem_I010_090*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_090_hasVAL(void* jarg1)
    {
        return ASTERIXItem_I010_090_hasVAL((bradezo.nw10.ASTERIXItem_I010_090*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_090_getG(void* jarg1)
    {
        return ASTERIXItem_I010_090_getG((bradezo.nw10.ASTERIXItem_I010_090*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_090_hasG(void* jarg1)
    {
        return ASTERIXItem_I010_090_hasG((bradezo.nw10.ASTERIXItem_I010_090*) jarg1) ? 1u : 0u;
    }

    /// <summary>
    /// FL is a signed short. Its presence and validity are reported separately by hasFL and
    /// FLIsValid, each as 1u or 0u.
    /// </summary>
    internal static unsafe short CSharp_ASTERIXItem_I010_090_getFL(void* jarg1)
    {
        return ASTERIXItem_I010_090_getFL((bradezo.nw10.ASTERIXItem_I010_090*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_090_hasFL(void* jarg1)
    {
        return ASTERIXItem_I010_090_hasFL((bradezo.nw10.ASTERIXItem_I010_090*) jarg1) ? 1u : 0u;
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_090_FLIsValid(void* jarg1)
    {
        return ASTERIXItem_I010_090_FLIsValid((bradezo.nw10.ASTERIXItem_I010_090*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_091(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_091* item = (bradezo.nw10.ASTERIXItem_I010_091*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_091* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_091_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// HEIGHT is a signed 16-bit value, so negative heights pass through unchanged. Its presence
    /// comes only from hasHEIGHT.
    /// </summary>
    internal static unsafe short CSharp_ASTERIXItem_I010_091_getHEIGHT(void* jarg1)
    {
        return ASTERIXItem_I010_091_getHEIGHT((bradezo.nw10.ASTERIXItem_I010_091*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_091_hasHEIGHT(void* jarg1)
    {
        return ASTERIXItem_I010_091_hasHEIGHT((bradezo.nw10.ASTERIXItem_I010_091*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_131(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_131* item = (bradezo.nw10.ASTERIXItem_I010_131*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_131* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_131_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// PAM is a single byte, in the range 0 to 255, with one matching presence wrapper.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_131_getPAM(void* jarg1)
    {
        return ASTERIXItem_I010_131_getPAM((bradezo.nw10.ASTERIXItem_I010_131*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_131_hasPAM(void* jarg1)
    {
        return ASTERIXItem_I010_131_hasPAM((bradezo.nw10.ASTERIXItem_I010_131*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_140(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_140* item = (bradezo.nw10.ASTERIXItem_I010_140*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_140* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_140_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// TIME is returned as a full uint, so unlike the byte and short fields it can exceed 65535 and
    /// must not be narrowed. hasTIME returns uint as well, so mixing up the two calls compiles
    /// without any warning.
    /// </summary>
    internal static unsafe uint CSharp_ASTERIXItem_I010_140_getTIME(void* jarg1)
    {
        return ASTERIXItem_I010_140_getTIME((bradezo.nw10.ASTERIXItem_I010_140*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_140_hasTIME(void* jarg1)
    {
        return ASTERIXItem_I010_140_hasTIME((bradezo.nw10.ASTERIXItem_I010_140*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_161(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_161* item = (bradezo.nw10.ASTERIXItem_I010_161*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_161* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_161_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// TRACKNB is unsigned 16-bit, in the range 0 to 65535. Treating it as a short would make
    /// values above 32767 negative.
    /// </summary>
    internal static unsafe ushort CSharp_ASTERIXItem_I010_161_getTRACKNB(void* jarg1)
    {
        return ASTERIXItem_I010_161_getTRACKNB((bradezo.nw10.ASTERIXItem_I010_161*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_161_hasTRACKNB(void* jarg1)
    {
        return ASTERIXItem_I010_161_hasTRACKNB((bradezo.nw10.ASTERIXItem_I010_161*) jarg1) ? 1u : 0u;
    }

    internal static unsafe void* CSharp_new_ASTERIXItem_I010_170(void* jarg1)
    {
        bradezo.nw10.ASTERIXItem_I010_170* item = (bradezo.nw10.ASTERIXItem_I010_170*) @new(8);
        bool constructed = false;
        bradezo.nw10.ASTERIXItem_I010_170* result;
        try {
            if (item != null) {
                result = ASTERIXItem_I010_170_Construct(item, (byte*) jarg1);
            } else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(item);
            }
        }
        return result;
    }

    /// <summary>
    /// Item I010_170 exposes six byte fields (CNF, TRE, CST, MAH, TCC and STH), each with an
    /// independent getter and a 1u/0u presence wrapper on the same handle.
    /// </summary>
    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getCNF(void* jarg1)
    {
        return ASTERIXItem_I010_170_getCNF((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasCNF(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasCNF((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getTRE(void* jarg1)
    {
        return ASTERIXItem_I010_170_getTRE((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasTRE(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasTRE((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getCST(void* jarg1)
    {
        return ASTERIXItem_I010_170_getCST((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasCST(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasCST((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getMAH(void* jarg1)
    {
        return ASTERIXItem_I010_170_getMAH((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasMAH(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasMAH((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getTCC(void* jarg1)
    {
        return ASTERIXItem_I010_170_getTCC((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasTCC(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasTCC((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }

    internal static unsafe byte CSharp_ASTERIXItem_I010_170_getSTH(void* jarg1)
    {
        return ASTERIXItem_I010_170_getSTH((bradezo.nw10.ASTERIXItem_I010_170*) jarg1);
    }

    /// <summary>
    /// Like every wrapper above, this casts jarg1 without any null check. A null handle returned by
    /// a failed allocation must not reach it.
    /// </summary>
    internal static unsafe uint CSharp_ASTERIXItem_I010_170_hasSTH(void* jarg1)
    {
        return ASTERIXItem_I010_170_hasSTH((bradezo.nw10.ASTERIXItem_I010_170*) jarg1) ? 1u : 0u;
    }
}
