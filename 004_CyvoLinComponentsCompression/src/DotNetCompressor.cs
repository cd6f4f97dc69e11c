/*
 * Compresses or decompresses between a stream and a MemoryStream with the framework GZipStream or
 * DeflateStream, chosen from the type given to the constructor. Only DotNetGZip and DotNetDeflate
 * are accepted.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace CyvoLin.Components.Compression
{
    public class DotNetCompressor
    {
        private CompressionTypes _compressionType;
        private const int _DefaultCopyBufferSize = 81920;

        public DotNetCompressor(CompressionTypes compressionType)
        {
            if(compressionType == CompressionTypes.DotNetDeflate || compressionType == CompressionTypes.DotNetGZip)
            {
                _compressionType = compressionType;
            }
            else
            {
                throw new NotSupportedException(string.Format("{0} compression type is not supported by DotNetCompressor", compressionType));
            }
        }

        private Stream GetCompressionStream(Stream innerStream, CompressionMode compressionMode)
        {
            switch (_compressionType)
            {
                case CompressionTypes.DotNetGZip:
                    return new GZipStream(innerStream, compressionMode);
                case CompressionTypes.DotNetDeflate:
                    return new DeflateStream(innerStream, compressionMode);
                default:
                    throw new NotSupportedException(string.Format("{0} compression type is not supported by DotNetCompressor", _compressionType));
            }
        }
        
        /// <summary>
        /// Compresses from position 0 of the buffer. The wrapper is created without leaveOpen, so
        /// disposing it writes the final block and also closes outputStream.
        /// </summary>
        public void Compress(MemoryStream inputStream, Stream outputStream)
        {
            inputStream.Position = 0;
            using (var compressionStream = GetCompressionStream(outputStream, CompressionMode.Compress))
            {
                // Wait blocks until the asynchronous copy completes.
                inputStream.CopyToAsync(compressionStream, _DefaultCopyBufferSize).Wait();
            }
        }

        public void Decompress(Stream inputStream, MemoryStream outputStream)
        {
           // Disposing the wrapper closes inputStream as well.
           using (var compressionStream = GetCompressionStream(inputStream, CompressionMode.Decompress))
           {
               compressionStream.CopyTo(outputStream);
           }

            // Rewound so the caller reads the decompressed bytes from the start.
            outputStream.Position = 0;
        }
    }
}
