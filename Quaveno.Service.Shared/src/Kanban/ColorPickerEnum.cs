/*
 * Names eight picker colours numbered 0 to 7; VDYellow is the default.
 */
namespace Quaveno.Service.Shared.Kanban
{
    public enum ColorPickerEnum
    {
        VDYellow,
        VDRed,
        VDLimeGreen,
        VDCyan,
        VDBlue,
        VDMagenta,
        VDPink,
        VDGray,
    }
}
