// Stand-in for the company service's stored pictures (drawings, thumbnails, product drawings,
// photos): blank white PNGs of a given size, made with SkiaSharp, so that every picture has real
// width and height.
using SkiaSharp;

namespace SellavioService
{
    public static class Png
    {
        /// <summary>A white PNG of width x height.</summary>
        public static byte[] Blank(int width, int height)
        {
            if (width <= 0 || height <= 0) throw new ArgumentOutOfRangeException(nameof(width), "Afmetingen moeten groter dan 0 zijn");
            using var bitmap = new SKBitmap(width, height);
            bitmap.Erase(SKColors.White);
            using var data = bitmap.Encode(SKEncodedImageFormat.Png, 100);
            return data.ToArray();
        }

        /// <summary>Width and height of a picture, or (0, 0) for none.</summary>
        public static (int Width, int Height) Size(byte[] png)
        {
            var info = png == null ? SKImageInfo.Empty : SKBitmap.DecodeBounds(png);
            return (info.Width, info.Height);
        }
    }
}
