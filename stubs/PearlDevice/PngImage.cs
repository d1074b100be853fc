// Stand-in for the appliance's preview encoder: a small solid-colour PNG, built by hand.
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PearlDevice
{
    internal static class PngImage
    {
        public static byte[] Solid(byte red, byte green, byte blue, int size = 16)
        {
            int stride = 1 + 3 * size;
            var raw = new byte[stride * size];
            // Each row is filter byte 0 and then the pixels.
            for (int y = 0; y < size; y++)
                for (int x = 0, o = y * stride + 1; x < size; x++, o += 3)
                {
                    raw[o] = red;
                    raw[o + 1] = green;
                    raw[o + 2] = blue;
                }
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
                zlib.Write(raw);
            var header = new byte[13];
            BigEndian(header, 0, (uint)size);
            BigEndian(header, 4, (uint)size);
            header[8] = 8; // bits per sample
            header[9] = 2; // RGB
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        public static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (var b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        private static void Chunk(Stream png, string type, byte[] data)
        {
            var typed = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type).CopyTo(typed, 0);
            data.CopyTo(typed, 4);
            var number = new byte[4];
            BigEndian(number, 0, (uint)data.Length);
            png.Write(number);
            png.Write(typed);
            BigEndian(number, 0, Crc32(typed));
            png.Write(number);
        }

        private static void BigEndian(byte[] target, int offset, uint value)
        {
            for (int i = 0; i < 4; i++)
                target[offset + i] = (byte)(value >> (24 - 8 * i));
        }
    }
}
