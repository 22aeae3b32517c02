/*
 * Extracts the last path segment after '/' and decodes bitmaps from files, either subsampled after
 * a bounds-only pass or at full size. Exceptions from the bounds pass and from LoadBitmap are
 * caught and their messages dropped. A failed bounds pass therefore leaves the bounds at their
 * defaults, and LoadBitmap returns null.
 */
using System.Linq;
using Android.Graphics;
using Java.IO;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public static class BitmapHelper
    {
        public static string GetFileNameFromPath(string path)
        {
            return path.Split('/').Last();
        }

        /// <summary>
        /// Decodes only the image bounds first, picks an integer sample size from them, then
        /// decodes the pixels; a requested width or height of 0 means keep that original dimension.
        /// </summary>
        public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
        {
            var options = new BitmapFactory.Options
            {
                InJustDecodeBounds = true
            };
            try
            {
                BitmapFactory.DecodeFile(fileName, options);
            }
            catch (System.OutOfMemoryException ex)
            {
                var message = ex.Message;
            }
            catch (System.Exception ex)
            {
                var message = ex.Message;
            }

            var outHeight = options.OutHeight;
            var outWidth = options.OutWidth;
            var inSampleSize = 1;

            height = height == 0 ? outHeight : height;
            width = width == 0 ? outWidth : width;

            // For a 4000x3000 image requested at 800x600 the image is wider than tall, so the
            // sample size is 3000 / 600 = 5; a 3000x4000 image at 600x800 also gives 3000 / 600 =
            // 5.
            if (outHeight > height || outWidth > width)
            {
                inSampleSize = outWidth > outHeight
                                   ? outHeight / height
                                   : outWidth / width;
            }

            options.InSampleSize = inSampleSize;
            // Bounds-only mode must be off, or the second DecodeFile would return no pixels.
            options.InJustDecodeBounds = false;

            return BitmapFactory.DecodeFile(fileName, options);
        }

        public static Bitmap LoadBitmap(this string fileName)
        {
            Bitmap bitmap = null;
            var options = new BitmapFactory.Options
            {
                InJustDecodeBounds = false
            };
            try
            {
                bitmap = BitmapFactory.DecodeFile(fileName, options);
            }
            catch (System.OutOfMemoryException ex)
            {
                var message = ex.Message;
            }
            catch (System.Exception ex)
            {
                var message = ex.Message;
            }

            return bitmap;
        }
    }
}
