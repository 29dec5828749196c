/*
 * Names the operating modes sent through SetOperatingMode as the implicit values 0 to 4, so their
 * order matters.
 */
namespace BradeZo.IOPlugIn
{
    internal  enum OperatingMode
    {
        cOM_NGUndefinedMode,
        cOM_NGTransferNormalMode,
        cOM_NGTransferRxAllMode,
        cOM_NGTransferRawMode,
        cOM_NGTranslateNormalMode
    };
}
