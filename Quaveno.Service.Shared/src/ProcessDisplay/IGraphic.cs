using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Base Shape data interaface.
    /// </summary>
    public interface IBaseShapeData : IScale
    {
        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// ToolTip.
        /// </summary>
        string ToolTip { get; set; }
    }
    /// <summary>
    /// IBrush interface
    /// </summary>
    public interface IBrush
    {
        /// <summary>
        /// Back color
        /// </summary>
        string BackgroundColor { get; set; }
        /// <summary>
        /// Fore color
        /// </summary>
        string ForegroundColor { get; set; }
    }

    /// <summary>
    /// IClone interface
    /// </summary>
    public interface IClone
    {
        /// <summary>
        /// Creates a copy of the object.
        /// </summary>
        object Clone();
    }

    /// <summary>
    /// Label interface.
    /// </summary>
    public interface ILabel
    {
        /// <summary>
        /// Font size.
        /// </summary>
        int FontSize { get; set; }
    }

    /// <summary>
    /// Basic layout.
    /// </summary>
    public interface ILayout
    {
        /// <summary>
        /// Width.
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Height.
        /// </summary>
        double Height { get; set; }
    }

    /// <summary>
    /// IScale interface
    /// </summary>
    public interface IScale
    {
        /// <summary>
        /// Scale of X
        /// </summary>
        double ScaleX { get; set; }
        /// <summary>
        /// Scale of Y, applied with ScaleX.
        /// </summary>
        double ScaleY { get; set; }
    }

    /// <summary>
    /// ITransform interface
    /// </summary>
    public interface ITransform : ITranslate, IScale
    {
        /// <summary>
        /// Angle
        /// </summary>
        double Angle { get; set; }
    }

    /// <summary>
    /// ITranslate interface
    /// </summary>
    public interface ITranslate
    {
        /// <summary>
        /// Offset of X
        /// </summary>
        double OffsetX { get; set; }
        /// <summary>
        /// Offset of Y, paired with OffsetX.
        /// </summary>
        double OffsetY { get; set; }

    }
}
