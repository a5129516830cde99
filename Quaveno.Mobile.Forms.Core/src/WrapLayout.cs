using System;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Lays its children out left to right, starting a new row when the next child does not fit.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        public double Spacing { get; set; } = 6;

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var size = Arrange(widthConstraint, null);
            return new SizeRequest(size);
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
            => Arrange(width, new Point(x, y));

        /// <summary>
        /// Measures the rows for <paramref name="width"/>; with an origin it also places the children.
        /// </summary>
        private Size Arrange(double width, Point? origin)
        {
            double rowX = 0, rowY = 0, rowHeight = 0, usedWidth = 0;
            foreach (var child in Children)
            {
                if (!child.IsVisible)
                    continue;

                var request = child.Measure(width, double.PositiveInfinity).Request;
                if (rowX > 0 && rowX + request.Width > width)
                {
                    rowY += rowHeight + Spacing;
                    rowX = rowHeight = 0;
                }

                if (origin.HasValue)
                    LayoutChildIntoBoundingRegion(child, new Rectangle(origin.Value.X + rowX, origin.Value.Y + rowY, request.Width, request.Height));

                rowX += request.Width + Spacing;
                rowHeight = Math.Max(rowHeight, request.Height);
                usedWidth = Math.Max(usedWidth, rowX - Spacing);
            }

            return new Size(usedWidth, rowY + rowHeight);
        }
    }
}
