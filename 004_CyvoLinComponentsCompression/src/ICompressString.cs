using System.IO;

namespace CyvoLin.Components.Compression
{
    /// <summary>
    /// Interface which will be used to do string compression.
    /// </summary>
    public interface ICompressString
    {

        /// <summary>
        /// Compress a string and return as a stream.
        /// </summary>
        /// <param name="strInput">string to compress</param> 
        /// <returns>Stream - compressed string as a stream. Stream.Close() should be called after using the steram for release of resources.</returns>
        Stream CompressStream(string strInput);

        /// <summary>
        /// Compress a string and return as a stream.
        /// </summary>
        /// <param name="strInput">string to compress</param>      
        /// <param name="oControlInfo">additional parameter to be used during compression.</param>
        /// <returns>Stream - compressed string as a stream. Stream.Close() should be called after using the steram for release of resources.</returns>
        Stream CompressStream(string strInput, object oControlInfo);


        /// <summary>
        /// Decompress a stream to a string
        /// </summary>
        /// <param name="oInputStream">stream to be decompressed</param>        
        /// <returns>string representation of deflated stream</returns>
        string DecompressStream(Stream oInputStream);

        /// <summary>
        /// Decompress a stream to a string
        /// </summary>
        /// <param name="oInputStream">stream to be decompressed</param>        
        /// <param name="oControlInfo">additional parameter to be used during decompression.</param>     
        /// <returns>string representation of deflated stream</returns>
        string DecompressStream(Stream oInputStream, object oControlInfo);


        /// <summary>
        /// Compress a string and return as a byte array.
        /// </summary>
        /// <param name="strInput">string to compress</param>        
        /// <returns>byte[] - compressed string as a byte array.</returns>
        byte[] CompressBlock(string strInput);

        /// <summary>
        /// Compress a string and return as a byte array.
        /// </summary>
        /// <param name="strInput">string to compress</param>        
        /// <param name="oControlInfo">additional parameter to be used during compression.</param>
        /// <returns>byte[] - compressed string as a byte array.</returns>
        byte[] CompressBlock(string strInput, object oControlInfo);

        /// <summary>
        /// Decompress a block.
        /// </summary>
        /// <param name="abyInput">compressed block to be decompressed</param>        
        /// <returns>string made out of compressed block.</returns>
        string DecompressBlock(byte[] abyInput);

        /// <summary>
        /// Decompress a block.
        /// </summary>
        /// <param name="abyInput">compressed block to be decompressed</param>        
        /// <param name="oControlInfo">additional parameter to be used during decompression.</param>
        /// <returns>string made out of compressed block.</returns>
        string DecompressBlock(byte[] abyInput, object oControlInfo);


        /// <summary>
        /// Application specific object which will be used by implementations to override standard behavior (for specific clients).
        /// </summary>
        object ControlInfo { get; set; }
    }
}
