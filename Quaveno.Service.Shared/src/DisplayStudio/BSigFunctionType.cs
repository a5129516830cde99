namespace Quaveno.Service.Shared.DisplayStudio
{
    // This type defined if a B-Signal object is an INPUT or an OUTPUT.
    // If it's INPUT the interface with the user is a button like, if is OUTPUT, the interface with the user is a Led like.

    public enum BSigFunctionType
    {
        // The widget will REACT to B-signals changes in the controller.
        Output = 1,
        // The widget will SEND B-signals changes to the controller.
        Input = 2
    }
}
