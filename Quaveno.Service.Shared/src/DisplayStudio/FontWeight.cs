namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Predefined values are for the degree of blackness or boldness in which a font weight should be drawn.
    /// </summary>
    public enum FontWeight
    {
        /// <summary>
        /// Color with a normal ink. For most cases, this is the default value.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// Color with a heavier weight. Value equal to Heavy.
        /// </summary>
        Black = 2,

        /// <summary>
        /// Color with a thick ink.
        /// </summary>
        Bold = 3,

        /// <summary>
        /// Color with a SemiBold ink.
        /// </summary>
        DemiBold = 4,

        /// <summary>
        /// Color with a ExtraBold ink. Value equal to UltraBold.
        /// </summary>
        ExtraBold = 5,

        /// <summary>
        /// Color with a ExtraLight ink. Value equal to UltraLight.
        /// </summary>
        ExtraLight = 6,

        /// <summary>
        /// Color with a heavier weight. Value equal to Black.
        /// </summary>
        Heavy = 7,

        /// <summary>
        /// Color with a lighter weight.
        /// </summary>
        Light = 8,

        /// <summary>
        /// Color with a Medium ink.
        /// </summary>
        Medium = 9
    }
}
