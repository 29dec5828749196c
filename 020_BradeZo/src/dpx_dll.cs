/*
 * Declares opaque pointer wrappers for several native types, plus two integer enums. Each wrapper
 * holds only a HandleRef. The internal constructor binds a native address to the new object, and
 * the protected constructor leaves a null handle for derived types. getCPtr turns a wrapper, or
 * null, into the handle that is passed to native calls. None of the wrappers has members for
 * reading the data the address points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS
{
    /// <summary>
    /// HandleRef pairs the address with this object, so the garbage collector cannot collect the
    /// wrapper while a platform invoke call that takes this handle is still running.
    /// </summary>
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS()
    {
        // A derived class starts with no address; IntPtr.Zero with a null owner is the same handle
        // that getCPtr returns for a null argument.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS obj)
    {
        // A null wrapper maps to a zero pointer rather than throwing, so a null passed from
        // managed code reaches the native side as a null pointer.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

/// <summary>
/// Like the classes above, this class holds only the address, and it does no conversion to or from
/// a .NET string.
/// </summary>
public class SWIGTYPE_p_std__string
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__string()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__string obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

public class SWIGTYPE_p_unsigned_char
{
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_unsigned_char()
    {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

/// <summary>
/// Each member has an explicit integer, so the values passed across the boundary stay fixed if
/// members are reordered or added. NONE is 0, which is also the default of an uninitialized field
/// of this type.
/// </summary>
public enum ASTERIXVariant
{
    ASTERIX_VARIANT_NONE = 0,
    ASTERIX_VARIANT_021_Version023 = 1,
    ASTERIX_VARIANT_021_Version12 = 2,
    ASTERIX_VARIANT_023_Version013 = 3,
    ASTERIX_VARIANT_023_Version11 = 4,
    ASTERIX_VARIANT_253_Standard = 5,
    ASTERIX_VARIANT_253_ERCAMS = 6,
    ASTERIX_VARIANT_253_IRSMC = 7
}

/// <summary>
/// Both codes are negative and neither is zero, so default(Error) matches no named member.
/// </summary>
public enum Error
{
    ASTERIX_DECOD_ERROR = -1,
    ASTERIX_SPARE_ERROR = -2
}
