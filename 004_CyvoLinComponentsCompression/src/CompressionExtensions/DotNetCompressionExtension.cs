/*
 * Buffers each SOAP message in a MemoryStream and uses DotNetCompressor for the .NET GZip and
 * Deflate types. On the sending side the serializer writes into the buffer, and AfterSerialize
 * compresses it into the real stream. On the receiving side BeforeDeserialize decompresses the
 * real stream into the buffer, which the deserializer then reads from position 0.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;

namespace CyvoLin.Components.Compression.CompressionExtensions
{
    public class DotNetCompressionExtension : CompressionExtensionBase
    {
        private Stream m_oSoapStream;
        private MemoryStream m_oTempStream;
        private DotNetCompressor m_oDotNetCompressor;


        protected override Stream InitStreamChaining(Stream stream)
        {
            // Keeps the real stream; the buffer returned here is what ASP.NET reads and writes.
            m_oSoapStream = stream;
            m_oTempStream = new MemoryStream();
            m_oDotNetCompressor = new DotNetCompressor(m_eCompressionType);
            return m_oTempStream;
        }

        public override object GetInitializer(Type serviceType)
        {
            return CompressionTypes.DotNetGZip;
        }

        protected override void EnsureCorrectExtensionCompressionType()
        {
            if(m_eCompressionType != CompressionTypes.DotNetGZip && m_eCompressionType != CompressionTypes.DotNetDeflate)
            {
                throw new IncorrectCompressionException(
                    "DotNetCompressionExtension serves only DotNetGZip and DotNetDeflate");
            }
        }

        protected override void FinishStreamProcessing(SoapMessage msg)
        {
		    switch (msg.Stage)
		    {
		        case SoapMessageStage.AfterSerialize:
                    m_oDotNetCompressor.Compress(m_oTempStream, m_oSoapStream);
			        break;
		        case SoapMessageStage.BeforeDeserialize:
                    m_oDotNetCompressor.Decompress(m_oSoapStream, m_oTempStream);
                    // Decompress disposes its wrapping stream, which also closes the real stream,
                    // so the reference is dropped.
                    m_oSoapStream = null;
				    break;
		    }		
        }
    }
}
