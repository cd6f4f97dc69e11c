/*
 * Uses the same buffering scheme as DotNetCompressionExtension, but with ZstdNet. AfterSerialize
 * compresses the filled buffer into the real stream. BeforeDeserialize decompresses the real
 * stream into the buffer and rewinds it for the deserializer.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using ZstdNet;

namespace CyvoLin.Components.Compression.CompressionExtensions
{
    public class ZStdCompressionExtension : CompressionExtensionBase
    {
        /// <summary>
        /// 81920 bytes, the same size Stream.CopyTo uses by default.
        /// </summary>
        private const int _DefaultCopyBufferSize = 81920;

        private Stream m_oSoapStream;
        private MemoryStream m_oTempStream;
        
        protected override Stream InitStreamChaining(Stream stream)
        {
            m_oSoapStream = stream;
            m_oTempStream = new MemoryStream();
            return m_oTempStream;
        }

        public override object GetInitializer(Type serviceType)
        {
            return CompressionTypes.ZStd;
        }

        protected override void EnsureCorrectExtensionCompressionType()
        {
            if (m_eCompressionType != CompressionTypes.ZStd)
            {
                throw new IncorrectCompressionException(
                    "ZStdCompressionExtension serves only ZStd");
            }
        }

        protected override void FinishStreamProcessing(SoapMessage msg)
        {
            switch (msg.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    // The serializer leaves the position at the end, so without rewinding nothing
                    // would be copied.
                    m_oTempStream.Position = 0;
                    // Disposing the compression stream at the end of the block writes the end of
                    // the compressed data.
                    using (var compressionStream = new CompressionStream(m_oSoapStream))
                    {
                        // Wait blocks the thread until the asynchronous copy completes, so the
                        // stage finishes synchronously.
                        m_oTempStream.CopyToAsync(compressionStream, _DefaultCopyBufferSize).Wait();
                    }
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    using (var compressionStream = new DecompressionStream(m_oSoapStream))
                    {
                        compressionStream.CopyTo(m_oTempStream);
                    }

                    // Rewound so the deserializer reads from the first decompressed byte.
                    m_oTempStream.Position = 0;
                    m_oSoapStream = null;
                    break;
            }

        }
    }
}
