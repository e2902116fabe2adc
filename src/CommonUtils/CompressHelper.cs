using System.IO.Compression;
using System.Text;

namespace PelneVan.CommonUtils;

public static class CompressHelper
{
    /// <summary>
    /// GZips the UTF-8 bytes of the text.
    /// </summary>
    public static byte[] Compress(string value)
    {
        using var output = new MemoryStream();
        using (var gzip = new GZipStream(output, CompressionMode.Compress))
        {
            gzip.Write(Encoding.UTF8.GetBytes(value));
        }

        return output.ToArray();
    }
}
