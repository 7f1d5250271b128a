/*
 * Round-trips text through gzip and Base64. Compress turns the text into UTF-8 bytes, gzips them
 * and returns Base64. Decompress undoes those steps in reverse order.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace wfCafViewer
{
    /// <summary>
    /// Gzip of the UTF-8 text, carried as Base64 text.
    /// </summary>
    internal static class GZip
    {
        internal static string Compress(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (MemoryStream output = new MemoryStream())
            {
                // The gzip stream must be disposed before ToArray is called, because disposing
                // writes the last compressed block and the trailer.
                using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        internal static string Decompress(string compressedText)
        {
            // Text that is not valid Base64 throws FormatException before any decompression
            // starts.
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(compressedText)))
            using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
