namespace BradeZo.IOPlugIn
{
    /// <summary>
    /// The explicit values, including 255 for unknown, must stay in step with the native header
    /// named here.
    /// </summary>
    internal enum stream_t     // As defined in NativeDeviceComms.h
    {
        CmdStreamBST = 0,     // As defined in NativeDeviceComms.h
        CmdStreamN183 = 1,     // As defined in NativeDeviceComms.h
        CmdStreamN2K = 2,     // As defined in NativeDeviceComms.h
        CmdStreamUnknown = 255    // As defined in NativeDeviceComms.h
    }
}
