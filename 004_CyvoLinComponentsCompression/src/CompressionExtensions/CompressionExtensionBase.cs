/*
 * Common base of the compression SOAP extensions. Initialize reads the CompressionEnabled app
 * setting, stores the type passed as initializer and lets the subclass reject types it cannot
 * serve. ChainStream then substitutes the subclass stream. ProcessMessage, called at each message
 * stage, sets Content-Encoding before serialization and hands the stage to the subclass. When
 * compression is disabled, both ChainStream and ProcessMessage leave the message untouched.
 */
using System;
using System.Configuration;
using System.Web.Services.Protocols;


namespace CyvoLin.Components.Compression.CompressionExtensions
{
    public abstract class CompressionExtensionBase : SoapExtension
    {
        protected CompressionTypes m_eCompressionType;
        protected bool m_bCompressionEnabled = true;


        #region Abstract Methods

        protected abstract System.IO.Stream InitStreamChaining(System.IO.Stream stream);

        protected abstract void FinishStreamProcessing(SoapMessage msg);
        #endregion Abstract Methods

        #region Better Interface
        /// <summary>
        /// A missing key keeps the current value. An unparsable value such as "yes" is swallowed,
        /// so only "true" or "false", in any letter case, change it.
        /// </summary>
        public void GetCompressionSetting()
        {
            var compressionSetting = ConfigurationManager.AppSettings["CompressionEnabled"];
            if (compressionSetting != null)
            {
                try
                {
                    m_bCompressionEnabled = bool.Parse(compressionSetting);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sealed so that every subclass honours the CompressionEnabled switch.
        /// </summary>
        public sealed override System.IO.Stream ChainStream(System.IO.Stream stream)
        {

            if (m_bCompressionEnabled)
            {
                return InitStreamChaining(stream);
            }
            else
            {
                return stream;
            }
        }

        #endregion Better Interface

        #region Obsolete Interface

        public override object GetInitializer(LogicalMethodInfo lmi, SoapExtensionAttribute attribute)
        {

            // The attribute must be a CompressionAttribute, or the cast throws
            // InvalidCastException.
            return ((CompressionAttribute)attribute).CompressionType;
        }


        #endregion Obsolete Interface

        #region Setup Implementation
        public override void Initialize(object initializer)
        {
            // The setting is read first, so a disabled extension still validates its type below
            // and may throw IncorrectCompressionException.
            GetCompressionSetting();
            this.m_eCompressionType = (CompressionTypes)initializer;
            EnsureCorrectExtensionCompressionType();
        }

        /// <summary>
        /// The base accepts every type. Subclasses override this to throw for types they cannot
        /// process.
        /// </summary>
        protected virtual void EnsureCorrectExtensionCompressionType()
        {
        }

        #endregion Setup Implementation

        #region WebService Implementation
        
        public override void ProcessMessage(SoapMessage msg)
        {
            if (m_bCompressionEnabled)
            {
                SetContentEncoding(msg);
                FinishStreamProcessing(msg);
            }
        }

        protected void LogPerfMessage(SoapMessage msg, long compressedSize, long unCompressedSize)
        {
            // Written only when the PerformanceLog setting is true; see LightLogger.
            LightLogger.LogPerfMsg("CompressionExtension",
                                   String.Format(
                                       "Url: {0}, Action: {1}, CompressedSize: {2}, UncompressedSize: {3}\r\n",
                                       msg.Url, msg.Action, compressedSize, unCompressedSize));
        }
        #endregion WebService Implementation


        private void SetContentEncoding(SoapMessage soapMessage)
        {
            if(soapMessage.Stage != SoapMessageStage.BeforeSerialize)
            {
                return;
            }

            // None carries no ContentEncoding attribute and maps to null, so the header is left
            // unchanged for it.
            var contentEncoding = CompressionTypesExtensions.GetContentEncoding(m_eCompressionType);
            if(contentEncoding != null)
            {
                soapMessage.ContentEncoding = contentEncoding;
            }
        }

    }
}
