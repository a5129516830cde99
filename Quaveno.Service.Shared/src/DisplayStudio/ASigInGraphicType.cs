namespace Quaveno.Service.Shared.DisplayStudio
{
    // This type defines the differents Graphic objects types available for an analog input signal widget (ASigInGraphic)

    public enum ASigInGraphicType
    {
        // The graphic will not have any Image embedded in it
        None = 1,
        // The graphic will take the analog value and display a bargraph.
        BarGraph = 2
    }
}
