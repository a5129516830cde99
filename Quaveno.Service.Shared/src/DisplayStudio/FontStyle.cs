namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// The available ways of presenting a string: normal, italic, and oblique.
    /// </summary>
    public enum FontStyle
    {
        /// <summary>
        /// The text is italicized. If the selected typeface does not have an italic form, text rendered with the Italic value defaults to the Normal value.
        /// </summary>
        Italic = 1,

        /// <summary>
        /// The text is not italicized.
        /// </summary>
        Normal = 2,

        /// <summary>
        /// The text is slanted. If the selected typeface does not have an oblique form, text rendered with the Oblique value defaults to the Italic value.
        /// </summary>
        Oblique = 3,
    }
}
