namespace Quaveno.Service.Shared.Assistant.Editor.Enums
{
    /// <summary>
    /// Represents the type of dialog interaction with a dialog element.
    /// </summary>
    public enum InteractionType
    {
        /// <summary>
        /// Represents the root of the element tree.
        /// </summary>
        Root,
        /// <summary>
        /// Represents an element whose interaction requires free text input.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FreeText", ResourceType = typeof(GalraTec.Strings))]
        FreeText,
        /// <summary>
        /// Represents an element whose interaction requires file input.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Files", ResourceType = typeof(GalraTec.Strings))]
        Files,
        /// <summary>
        /// Represents an element whose interaction requires application execution.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "OpenApp", ResourceType = typeof(GalraTec.Strings))]
        OpenApp,
        /// <summary>
        /// Represents an element whose interaction requires a link to open an external website.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "OpenLink", ResourceType = typeof(GalraTec.Strings))]
        OpenLink,
        /// <summary>
        /// Represents an element whose interaction requires to open an QUAVENO component (TAG).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "TagInfo", ResourceType = typeof(GalraTec.Strings))]
        TagInfo,
        /// <summary>
        /// Represents an element whose interaction requires to open an QUAVENO TAG trend.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Trend", ResourceType = typeof(GalraTec.Strings))]
        Trend,
        /// <summary>
        /// Represents an element whose interaction requires to execute a command.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "DecisionButton", ResourceType = typeof(GalraTec.Strings))]
        DecisionButton

    }
}
