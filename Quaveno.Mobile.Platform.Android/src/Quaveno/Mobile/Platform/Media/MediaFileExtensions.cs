/*
 * Rewrites a photo on disk so its pixels match its EXIF orientation. FixOrientationAsync reads the
 * tag through GetRotation. Only when the tag maps to 90, 180 or 270 degrees does RotateImage
 * decode and rotate the bitmap. The result is then re-encoded as JPEG at quality 60 over the same
 * path. Failures are reported and turned into false.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using Android.App;
using Android.Media;
using Android.Graphics;
using Android.Content.PM;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Shared.Core;
using Ralronix.Domain.Common;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.Media.MediaFileExtensions))]

namespace Quaveno.Mobile.Platform.Media
{
	public class MediaFileExtensions : IMediaFileExtensions
	{
		public async Task<bool> FixOrientationAsync(string filePath)
		{
			if (string.IsNullOrWhiteSpace(filePath))
				return false;
			
			return await Task.Run(async () =>
			{
				try
				{
					
	        		// Null means either that no rotation is needed or that the tag could not be
	        		// read; in both cases the file is left untouched.
	        		var rotation = GetRotation(filePath);
					if(rotation == null)
						return false;

					var bmp = RotateImage(filePath, rotation.Value);
					var quality = 60;

					// FileMode.Create truncates the original, so the rotated JPEG replaces it in
					// place.
					using (var stream = File.Open(filePath, FileMode.Create))
					await bmp.CompressAsync(Bitmap.CompressFormat.Jpeg, quality, stream);
            
					// Frees the rotated bitmap's native pixel memory once it has been written out.
					bmp.Recycle();
					return true;
				}
				catch (Exception ex)
				{
					ex.Report();
					return false;
				}
			});
		}

		static int? GetRotation(string filePath)
		{
			try
			{
				var exif = new ExifInterface(filePath);
				// A missing tag defaults to Normal. That value, like the flipped or transposed
				// values, falls through the switch to null.
				var rotation = exif.GetAttributeInt(ExifInterface.TagOrientation,(int)Android.Media.Orientation.Normal);
				switch ((Android.Media.Orientation)rotation)
				{
					case Android.Media.Orientation.Rotate90:
						return 90;
					case Android.Media.Orientation.Rotate180:
						return 180;
					case Android.Media.Orientation.Rotate270:
						return 270;
				}
			}
			catch(Exception ex)
			{
				ex.Report();
			}
			return null;
		}

		static Bitmap RotateImage(string filePath, int rotation)
		{
			var matrix = new Matrix();
			matrix.PostRotate(rotation);

			var bmp = BitmapFactory.DecodeFile(filePath);
			// The final true enables filtering. The decoded source is recycled as soon as the
			// rotated copy exists.
			var res =  Bitmap.CreateBitmap(bmp, 0, 0, bmp.Width, bmp.Height, matrix, true);
			bmp.Recycle();
			return res;
		}
	}
}
