/*
 * Extension methods that decode an image, optionally rotate it upright from its EXIF orientation
 * tag, scale it down to a maximum height with the width kept in proportion, and re-encode it.
 * Byte-array and stream inputs go through ResizeImageToStream, which decodes, calls MakeUpright,
 * then GetStream, which shrinks via GetThumbnailImage and saves through Normalize. The remaining
 * helpers derive MIME types and read or remove EXIF property items, returning null or false
 * instead of throwing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using static System.Math;
using static System.Drawing.Image;

namespace Ralronix.Domain.Common.Extensions
{
    public static class ImageExtensions
    {
        public const int ExifOrientationTag = 0x0112;
        public const int ExifLocationTag = 0x8825;

        /// <summary>
        /// The bytes are wrapped in a MemoryStream and handled exactly like the Stream overload; a
        /// null format becomes JPEG.
        /// </summary>
        public static MemoryStream ResizeImage(this byte[] imageContent, int maxHeight, bool autoFixOrientation = true, ImageFormat format = null)
        {
            var stream = new MemoryStream();
            ResizeImageToStream(new MemoryStream(imageContent), stream, maxHeight, autoFixOrientation, format ?? ImageFormat.Jpeg);
            // Rewinds the filled output so the caller reads the encoded image from its start
            // rather than from its end.
            stream.Position = 0;
            return stream;
        }

        public static MemoryStream ResizeImage(this Stream imageContent, int maxHeight, bool autoFixOrientation = true, ImageFormat format = null)
        {
            var stream = new MemoryStream();
            ResizeImageToStream(imageContent, stream, maxHeight, autoFixOrientation, format ?? ImageFormat.Jpeg);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// A null format here is passed on as null, so GetStream falls back to the decoded image's
        /// own RawFormat instead of JPEG.
        /// </summary>
        public static void ResizeImageToStream(this Stream imageContent, Stream output, int maxHeight, bool autoFixOrientation = true, ImageFormat format = null)
        {
            // The input stream is left open.
            using (var image = FromStream(imageContent))
            {
                if (autoFixOrientation)
                    image.MakeUpright();

                using (var resizedImageStream = image.GetStream(maxHeight, format))
                {
                    // WriteTo copies the whole buffer of the memory stream whatever its Position,
                    // so no rewind is needed before copying.
                    resizedImageStream.WriteTo(output);
                }
            }
        }

        /// <summary>
        /// Rotation changes the image passed in; scaling returns either that same instance, when no
        /// shrink is needed, or a new Bitmap.
        /// </summary>
        public static Image Resize(this Image image, int maxHeight, bool autoFixOrientation = true, ImageFormat format = null)
        {
            if (autoFixOrientation)
                image.MakeUpright();

            image = image.GetThumbnailImage(maxHeight);

            if (format == null)
                return image;

            // With a format given, the image is encoded into that format and decoded again, so the
            // returned Image carries the new RawFormat.
            var formattedStream = image.GetStream(format);
            formattedStream.Position = 0;
            return FromStream(formattedStream);
        }

        public static MemoryStream GetStream(this Image image, int? maxHeight = null, ImageFormat format = null)
        {
            // The format is read before scaling because a new Bitmap from GetThumbnailImage would
            // report an in-memory format rather than the source's.
            format = format ?? image.RawFormat;

            if (maxHeight != null)
                image = image.GetThumbnailImage(maxHeight.Value);

            // This binds to the overload that takes only a format, which saves without scaling
            // again.
            return image.GetStream(format);
        }

        public static MemoryStream GetStream(this Image image, ImageFormat format = null)
        {
            var resizedImageStream = new MemoryStream();

            format = format ?? image.RawFormat;

            // The returned stream is left positioned at its end; callers rewind it or use WriteTo
            // or ToArray.
            image.Save(resizedImageStream, Normalize(format));

            return resizedImageStream;
        }

        public static byte[] ToByteArray(this Image image, int? maxHeight = null, ImageFormat format = null)
        {
            using (var resizedImageStream = image.GetStream(maxHeight, format))
            {
                return resizedImageStream.ToArray();
            }
        }

        /// <summary>
        /// Only the height is limited. Example: 4000x3000 with maxHeight 600 gives 4000 / (3000 /
        /// 600.0) = 800, so 800x600. An image already shorter than maxHeight keeps its size.
        /// </summary>
        public static Size GetThumbnailSize(this Image image, int maxHeight)
        {
            var imageSize = image.Size;

            if (imageSize.Height < maxHeight)
                return image.Size;

            imageSize = new Size
            {
                Height = maxHeight,
                Width = (int) (image.Width / ((double) image.Height / maxHeight))
            };

            return imageSize;
        }

        public static Image GetThumbnailImage(this Image image, int maxHeight)
        {
            var newSize = image.GetThumbnailSize(maxHeight);

            // An equal size, such as a height exactly at maxHeight, returns the same instance
            // rather than a copy.
            if (newSize == image.Size)
                return image;

            var resizedImg = new Bitmap(newSize.Width, newSize.Height);

            using (var thumbnailGenerator = Graphics.FromImage(resizedImg))
            {
                thumbnailGenerator.SmoothingMode = SmoothingMode.HighQuality;
                thumbnailGenerator.InterpolationMode = InterpolationMode.HighQualityBicubic;
                thumbnailGenerator.PixelOffsetMode = PixelOffsetMode.HighQuality;

                thumbnailGenerator.DrawImage(image, new Rectangle(0, 0, newSize.Width, newSize.Height));
            }

            return resizedImg;
        }

        public static string GetMimeType(this Image image) => GetMimeType(image.RawFormat);

        public static string GetMimeType(this ImageFormat format)
        {
            // Normalizing first maps in-memory bitmaps to Bmp and unknown formats to JPEG, so
            // ToString yields a known name: Png gives "image/png".
            format = format.Normalize();

            return $"image/{format.ToString().ToLowerInvariant()}";
        }

        /// <summary>
        /// Equal formats are mapped to the static ImageFormat instances, whose ToString returns
        /// their names. MemoryBmp, the format of a Bitmap created in memory, is saved as Bmp, and
        /// null or unlisted formats become JPEG.
        /// </summary>
        public static ImageFormat Normalize(this ImageFormat format)
        {
            if (format == null)
                return ImageFormat.Jpeg;

            if (format.Equals(ImageFormat.Jpeg))
                return ImageFormat.Jpeg;

            if (format.Equals(ImageFormat.Png))
                return ImageFormat.Png;

            if (format.Equals(ImageFormat.Bmp) || format.Equals(ImageFormat.MemoryBmp))
                return ImageFormat.Bmp;

            if (format.Equals(ImageFormat.Gif))
                return ImageFormat.Gif;

            if (format.Equals(ImageFormat.Emf))
                return ImageFormat.Emf;

            if (format.Equals(ImageFormat.Exif))
                return ImageFormat.Exif;

            if (format.Equals(ImageFormat.Icon))
                return ImageFormat.Icon;

            if (format.Equals(ImageFormat.Tiff))
                return ImageFormat.Tiff;

            if (format.Equals(ImageFormat.Wmf))
                return ImageFormat.Wmf;

            return ImageFormat.Jpeg;
        }

        public static RotateFlipType? MakeUpright(this Image image)
        {
            var rotation = image.GetRotationCorrection();

            if (rotation != null && rotation != RotateFlipType.RotateNoneFlipNone)
            {
                image.RotateFlip(rotation.Value);
                // The orientation tag is removed after rotating, so the saved image does not carry
                // a rotation that has already been applied.
                image.RemovePropertyItem(ExifOrientationTag);
            }

            // Returns the correction found, including RotateNoneFlipNone, or null when the tag
            // could not be read.
            return rotation;

        }

        public static RotateFlipType? GetRotationCorrection(this Image image)
        {
            try
            {
                // Only the first byte of the tag value is examined; a missing tag gives null here
                // and falls through to RotateNoneFlipNone.
                var orientation = image.TryGetPropetyValue(ExifOrientationTag)?[0];

                switch (orientation)
                {
                    case 1:
                        return RotateFlipType.RotateNoneFlipNone;
                    case 2:
                        return RotateFlipType.RotateNoneFlipX;
                    case 3:
                        return RotateFlipType.Rotate180FlipNone;
                    case 4:
                        return RotateFlipType.Rotate180FlipX;
                    case 5:
                        return RotateFlipType.Rotate90FlipX;
                    case 6:
                        return RotateFlipType.Rotate90FlipNone;
                    case 7:
                        return RotateFlipType.Rotate270FlipX;
                    case 8:
                        return RotateFlipType.Rotate270FlipNone;
                }
            }
            catch
            {
                return null;
            }

            // Reached when the tag is missing or holds a value outside 1 to 8, both treated as
            // needing no correction.
            return RotateFlipType.RotateNoneFlipNone;
        }

        public static bool TryRemoveLoactionInfo(this Image image) => image.TryRemovePropetyValue(ExifLocationTag);

        public static byte[] TryGetPropetyValue(this Image image, int propertyTag)
        {
            try
            {
                // Checking PropertyIdList first makes a missing tag return null without going
                // through GetPropertyItem.
                if (!image.PropertyIdList.Contains(propertyTag))
                    return null;

                var property = image.GetPropertyItem(propertyTag);
                return property.Value;
            }
            catch
            {
                return null;
            }
        }

        public static bool TryRemovePropetyValue(this Image image, int propertyTag)
        {
            try
            {
                // Returns false when the tag is absent or its removal throws, and true only when
                // it was found and removed.
                if (!image.PropertyIdList.Contains(propertyTag))
                    return false;

                image.RemovePropertyItem(propertyTag);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
