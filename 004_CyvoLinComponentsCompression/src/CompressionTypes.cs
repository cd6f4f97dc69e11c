/*
 * Lists the compression algorithms by number, each tagged with the HTTP Content-Encoding it sends;
 * None has no tag and sets no header. Alias names share a value and the same tag, so a lookup by
 * value gives one answer whichever name is picked.
 */
namespace CyvoLin.Components.Compression
{
    public enum CompressionTypes
    {
        None = 0,
        [ContentEncoding("gzip")]
        GZip = 1,
        [ContentEncoding("deflate")]
        Deflater = 2,
        [ContentEncoding("gzip")]
        DotNetGZip = 3,
        [ContentEncoding("deflate")]
        DotNetDeflate = 4,
        [ContentEncoding("zstd")]
        ZStd = 5,
        // Older names, each the same value as the algorithm it names.
        [ContentEncoding("gzip")]
        GZIP = GZip,
        [ContentEncoding("gzip")]
        Binary_GZip = GZip,
        [ContentEncoding("gzip")]
        gzCompress_Asp_Net_StandAlone = GZip,
        [ContentEncoding("deflate")]
        Zip = Deflater,
        [ContentEncoding("deflate")]
        ZLib = Deflater
    }
}
