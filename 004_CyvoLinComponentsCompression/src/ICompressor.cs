using System.IO;

namespace CyvoLin.Components.Compression
{
    /// <summary>
    /// Interface which will be used to compress
    /// </summary>
    public interface ICompressor
    {

        /// <summary>
        /// Compress a stream and return as a stream
        /// </summary>
        /// <param name="oInputStream">string to compress</param> 
        /// <returns>stream which is a compressed version of input stream. Stream.Close() should be called after using the steram for release of resources</returns>
        Stream CompressStream(Stream oInputStream);

        /// <summary>
        /// Compress a stream  and return as a stream.
        /// </summary>
        /// <param name="oInputStream">string to compress</param>       
        /// <param name="oControlInfo">Additional object which is  used during compression.</param>
        /// <returns>stream which is a compressed version of input stream. Stream.Close() should be called after using the steram for release of resources</returns>
        Stream CompressStream(Stream oInputStream, object oControlInfo);


        /// <summary>
        /// Decompress a stream  and return as a stream.
        /// </summary>
        /// <param name="oInputStream">compressed stream to decompress</param>        
        /// <returns>stream which is a decompressed version of input stream. Stream.Close() should be called after using the steram for release of resources.</returns>
        Stream DecompressStream(Stream oInputStream);

        /// <summary>
        /// Decompress a stream  and return as a stream.
        /// </summary>
        /// <param name="oInputStream">compressed stream to decompress</param>
        /// <param name="oControlInfo">Additional object which is used during decompression.</param>
        /// <returns>stream which is a decompressed version of input stream. Stream.Close() should be called after using the steram for release of resources.</returns>
        Stream DecompressStream(Stream oInputStream, object oControlInfo);


        /// <summary>
        /// Compress a block and return as a block.
        /// </summary>
        /// <param name="abyInput">Byte array to compress</param>        
        /// <returns>compressed byte array</returns>
        byte[] CompressBlock(byte[] abyInput);

        /// <summary>
        /// Compress a block  and return as a block.
        /// </summary>
        /// <param name="abyInput">Byte array to compress</param>       
        /// <param name="oControlInfo">Additional object which is used during compression.</param>
        /// <returns>compressed byte array</returns>
        byte[] CompressBlock(byte[] abyInput, object oControlInfo);

        /// <summary>
        /// Decompress a block  and return as a block.
        /// </summary>
        /// <param name="abyInput">compressed byte array to decompress</param>        
        /// <returns>decompressed byte array</returns>
        byte[] DecompressBlock(byte[] abyInput);

        /// <summary>
        /// Decompress a block  and return as a block.
        /// </summary>
        /// <param name="abyInput">compressed byte array to decompress</param>       
        /// <param name="oControlInfo">Additional object which is used during decompression.</param>
        /// <returns>decompressed byte array</returns>
        byte[] DecompressBlock(byte[] abyInput, object oControlInfo);


        /// <summary>
        /// Application specific object which will be used by implementations to override standard behavior (for specific clients).
        /// </summary>
        object ControlInfo { get; set; }
    }
}
