/*
 * Runs SOAP messages through a CompressDecompressStream for the SharpZipLib GZip, Deflater and
 * None types, finishing it and logging sizes after serialization or deserialization.
 */
using System;
using System.Web.Services.Protocols;

namespace CyvoLin.Components.Compression.CompressionExtensions
{
    public class CompressionExtension : CompressionExtensionBase
    {
        private CompressDecompressStream m_oWorkStream;


        protected override System.IO.Stream InitStreamChaining(System.IO.Stream stream)
        {
            return m_oWorkStream = new CompressDecompressStream(stream) { CompressionType = this.m_eCompressionType };
        }

        /// <summary>
        /// Used when the extension is registered by type rather than by attribute. Such
        /// registrations always get GZip.
        /// </summary>
        public override object GetInitializer(Type serviceType)
        {
            return CompressionTypes.GZip;
        }

        protected override void FinishStreamProcessing(SoapMessage msg)
        {
            if (msg.Stage == SoapMessageStage.AfterSerialize ||
                msg.Stage == SoapMessageStage.AfterDeserialize)
            {
                // Ends the compressed output before the message goes out. On the receiving side
                // the stream holds a decompressing wrapper, so this call does nothing.
                m_oWorkStream.Finish();
                LogPerfMessage(msg, m_oWorkStream.CompressedSize, m_oWorkStream.UnCompressedSize);
            }
        }

    }
}
