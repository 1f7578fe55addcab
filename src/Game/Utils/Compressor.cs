/*
 * Converts a string to GZip-compressed UTF-8 bytes and back again, so UnCompress(Compress(s))
 * returns s.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Game.Utils
{
    /// <summary>
    /// 存档压缩（GZip + UTF-8）
    /// </summary>
    public static class Compressor
    {
        public static byte[] Compress(string text)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                // ToArray runs only after the GZipStream is disposed, because disposing writes the
                // last compressed block and the GZip footer; read inside the inner using, the
                // bytes would be cut short.
                return output.ToArray();
            }
        }

        public static string UnCompress(byte[] bytes)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
