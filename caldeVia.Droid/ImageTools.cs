using System;
using caldeVia.Data;
using SkiaSharp;

namespace caldeVia.Droid
{
    public class ImageTools : IImageTools
    {
        /// <summary>
        /// The image scaled to exactly the given width and height, as PNG.
        /// </summary>
        public byte[] ResizeImage(byte[] imageData, float width, float height)
        {
            using (var original = SKBitmap.Decode(imageData))
            {
                return Encode(original, (int)width, (int)height);
            }
        }

        /// <summary>
        /// The image file scaled so that its longest side is the given size, as PNG.
        /// </summary>
        public byte[] resizeImageFile(string file, float size)
        {
            using (var original = SKBitmap.Decode(file))
            {
                float factor = size / Math.Max(original.Width, original.Height);
                return Encode(original, (int)(original.Width * factor), (int)(original.Height * factor));
            }
        }

        private static byte[] Encode(SKBitmap original, int width, int height)
        {
            using (var resized = original.Resize(new SKImageInfo(width, height), new SKSamplingOptions(SKFilterMode.Linear)))
            using (var image = SKImage.FromBitmap(resized))
            using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
            {
                return data.ToArray();
            }
        }
    }
}
