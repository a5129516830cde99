/*
 * Graphic types are numbered from Lable (1) to ArrowButtonRight (5); zero is unnamed.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    public enum TextObjGraphicType
    {
        Lable = 1,
        Groupbox,
        Button,
        ArrowButtonLeft,
        ArrowButtonRight
    }
}
