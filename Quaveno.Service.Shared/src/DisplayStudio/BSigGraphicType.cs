namespace Quaveno.Service.Shared.DisplayStudio
{
    // Enumeration of the different Widget Graphic End Objects available for a B-Signal widget.
    // It's important to keep the enum order, it is used in DASHDocument.cs to save the diferent Widget Graphic User Controls.
    public enum BSigGraphicType
    {
        // On widgets without graphics interfaces, this will work as the graphic changed event.
        Led = 1,
        // The widget will be draw with a default graphic.
        Button = 2,
        // The widget will be draw with a default graphic.
        Switch = 3,
        // The widget will not have any Image embedded in it.
        PBox = 4,
        // The widget will not have any Image embedded in it.
        TBox = 5,
        // Widget displays only text.
        Text = 6,
        // Widget displays a predefined text together with a LED
        LedandText = 7
    }
}
