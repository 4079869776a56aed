/*
 * Inflates raw Deflate data from source into destination. leaveOpen true keeps source open after
 * the DeflateStream is disposed.
 */
using System.IO;
using System.IO.Compression;

internal static class StreamHelper
{
    internal static void Decompress(Stream source, Stream destination)
    {
        using (DeflateStream deflate = new DeflateStream(source, CompressionMode.Decompress, true))
        {
            deflate.CopyTo(destination);
        }
    }
}
