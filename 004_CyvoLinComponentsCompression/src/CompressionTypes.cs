namespace CyvoLin.Components.Compression
{
    /// <summary>
    /// ContentEncoding gives the encoding header value. None has no attribute, so no header is set
    /// for it.
    /// </summary>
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
        ZStd = 5
    }
}
