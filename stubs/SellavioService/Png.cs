// Stand-in for the company service's stored pictures (drawings, thumbnails, product drawings,
// photos): blank white PNGs of a given size, so that every picture has real width and height.
using System.Buffers.Binary;
using System.IO.Compression;
using System.Text;

namespace SellavioService
{
    public static class Png
    {
        /// <summary>A white 8-bit RGB PNG of width x height.</summary>
        public static byte[] Blank(int width, int height)
        {
            if (width <= 0 || height <= 0) throw new ArgumentOutOfRangeException(nameof(width), "Afmetingen moeten groter dan 0 zijn");
            int rij = width * 3 + 1;
            var pixels = new byte[rij * height];
            Array.Fill(pixels, (byte)0xFF);
            for (int y = 0; y < height; y++) pixels[y * rij] = 0; // filter type 0 at the start of each row

            var data = new MemoryStream();
            using (var z = new ZLibStream(data, CompressionLevel.Optimal, leaveOpen: true)) z.Write(pixels);

            var ihdr = new byte[13];
            BinaryPrimitives.WriteInt32BigEndian(ihdr, width);
            BinaryPrimitives.WriteInt32BigEndian(ihdr.AsSpan(4), height);
            ihdr[8] = 8;  // bit depth
            ihdr[9] = 2;  // colour type RGB; compression, filter, interlace stay 0

            var png = new MemoryStream();
            png.Write([0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A]);
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", data.ToArray());
            Chunk(png, "IEND", []);
            return png.ToArray();
        }

        /// <summary>Width and height from a PNG's IHDR, or (0, 0) for anything else.</summary>
        public static (int Width, int Height) Size(byte[] png) =>
            png != null && png.Length >= 24 && png[12] == (byte)'I' && png[13] == (byte)'H'
                ? (BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)))
                : (0, 0);

        private static void Chunk(Stream s, string type, byte[] data)
        {
            var buf = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(buf, data.Length);
            s.Write(buf);
            byte[] typeAndData = [.. Encoding.ASCII.GetBytes(type), .. data];
            s.Write(typeAndData);
            BinaryPrimitives.WriteUInt32BigEndian(buf, Crc32(typeAndData));
            s.Write(buf);
        }

        private static readonly uint[] CrcTable = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        private static uint Crc32(byte[] bytes)
        {
            uint c = 0xFFFFFFFFu;
            foreach (byte b in bytes) c = CrcTable[(c ^ b) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFFu;
        }
    }
}
