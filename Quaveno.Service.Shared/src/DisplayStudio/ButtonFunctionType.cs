using System;
namespace Quaveno.Service.Shared.DisplayStudio
{
    // This Enum defines if the widget will behave as a two state pushbutton (where the
    // mouse press and release events defines the ON/OFF state) or if it will behave as a
    // toggle transition between ON/OFF state. Both cases, only the left-mouse button is valid.

    public enum ButtonFunctionType
    {
        // Toggle push button.
        Toggle = 1,
        // Critical push button.
        Push = 2
    }
}
