/*
 * Marks a web method with a compression type. ASP.NET reads ExtensionType to pick which SOAP
 * extension class runs, and the base extension's GetInitializer passes CompressionType on to
 * Initialize.
 */
using System;
using System.Web.Services.Protocols;
using CyvoLin.Components.Compression.CompressionExtensions;

namespace CyvoLin.Components.Compression
{
	/// <summary>
	/// This attribute is used to specify the type of initializer to pass to the GetInitializer method on the extension.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class CompressionAttribute : SoapExtensionAttribute
	{
        public CompressionAttribute(CompressionTypes eCompressionType)
		{
			this.CompressionType = eCompressionType;
		}

        public override Type ExtensionType
        {
            get
            {
                // Alias members equal GZip or Deflater, so they land in the first group. Any
                // undefined value also falls back to CompressionExtension.
                switch (CompressionType)
                {
                    case CompressionTypes.None:
                    case CompressionTypes.GZip:
                    case CompressionTypes.Deflater:
                        return typeof(CompressionExtension);
                    case CompressionTypes.DotNetGZip:
                    case CompressionTypes.DotNetDeflate:
                        return typeof(DotNetCompressionExtension);
                    case CompressionTypes.ZStd:
                        return typeof(ZStdCompressionExtension);
                    default:
                        return typeof(CompressionExtension);
                }
            }
        }

		/// <summary>
		/// If this is never set, it stays 0.
		/// </summary>
		public override int Priority {get;set;}

		public CompressionTypes CompressionType {get;set;}
	}
}
