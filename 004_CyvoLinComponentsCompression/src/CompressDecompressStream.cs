/*
 * Wraps a SOAP message stream so that bytes written are compressed, or bytes read are
 * decompressed, with SharpZipLib GZip or Deflater, or passed straight through for None. Nothing is
 * built when the object is constructed. The first Read or Write picks a wrapper from
 * CompressionType and keeps it in m_oOutputStream, which both directions share, so one instance
 * serves one direction. Finish ends a compressed write, Close flushes and closes the wrapper, and
 * UnCompressedSize counts the plain bytes that passed through.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace CyvoLin.Components.Compression
{
	public class CompressDecompressStream : Stream
	{
		#region Member Attributes
		private Stream m_oInputStream;
		private Stream m_oOutputStream;
		private CompressionTypes m_eCompressionType;
		private Int64 m_lCompressedSize;
		private Int64 m_lUncompressedSize;
		private bool m_bWrite;
		#endregion Member Attributes

		#region Constructor
	    /// <summary>
	    /// Only stores the underlying stream. CompressionType must be set before the first Read or
	    /// Write, because that call chooses the wrapper.
	    /// </summary>
	    [Obsolete("Use DotNetGzip/DotNetDeflate compression types which provide much better compression speed. This class is used only with obsolete compression types.")]
		public CompressDecompressStream(Stream instream)
		{
			m_oInputStream = instream;
		}
		#endregion Constructor

		#region Override implementations for .NET framework

		#region Properties

		public CompressionTypes CompressionType
		{
			get { return this.m_eCompressionType; }
			set { this.m_eCompressionType = value; }
		}

		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanWrite
		{
			get { return true; }
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public Int64 CompressedSize
		{
			get{return m_lCompressedSize;}
		}

		public Int64 UnCompressedSize
		{
			get{return m_lUncompressedSize;}
		}
		#endregion Properties

		/// <summary>
		/// Writes the remaining compressed data and trailer for a write started with GZip or
		/// Deflater. For None, or when the wrapper is a decompressing one built by Read, the type
		/// check fails and nothing happens.
		/// </summary>
		public void Finish()
		{
			switch(m_eCompressionType)
			{
				case CompressionTypes.GZip:
					if(m_oOutputStream is GZipOutputStream)
					{
						((GZipOutputStream)m_oOutputStream).Finish();
					}
					break;
				case CompressionTypes.Deflater:
					if(m_oOutputStream is DeflaterOutputStream)
					{
						((DeflaterOutputStream)m_oOutputStream).Finish();
					}
					break;
				default:
					break;

			}

		}


		public override void Write(byte[] abBuffer, int iOffset, int iCount)
		{
			// The wrapper is built on the first call and reused by later writes. The counter below
			// adds iCount before compression, so writing 100 bytes and then 50 gives 150.
			if(m_oOutputStream == null)
			{
				m_bWrite = true;
				switch(m_eCompressionType)
				{
					case CompressionTypes.GZip:
						m_oOutputStream = new GZipOutputStream(m_oInputStream);
						break;
					case CompressionTypes.Deflater:
						m_oOutputStream = new DeflaterOutputStream(m_oInputStream);
						break;
					case CompressionTypes.None:
						m_oOutputStream = m_oInputStream;
						break;
				    case CompressionTypes.DotNetGZip:
				    case CompressionTypes.DotNetDeflate:
				    case CompressionTypes.ZStd:
				        throw new InvalidOperationException("CompressDecompressStream.Write is not expected to be called used with DotNetGZip or DotNetDeflate compression type.");
                }
			}

			m_lUncompressedSize += iCount;
			m_oOutputStream.Write(abBuffer, iOffset, iCount);
		}

		public override int Read(byte[] abBuffer, int iOffset, int iCount)
		{
			// Makes the same lazy choice as Write, but with decompressing wrappers. If Write ran
			// first, this reads from the compressing wrapper instead.
			if(m_oOutputStream == null )
			{
				switch(m_eCompressionType)
				{
					case CompressionTypes.GZip:
					    m_oOutputStream = new GZipInputStream(m_oInputStream);
				        break;
				    case CompressionTypes.Deflater:
					    m_oOutputStream = new InflaterInputStream(m_oInputStream);
				        break;
				    case CompressionTypes.None:
				        m_oOutputStream = m_oInputStream;
                        break;
                    case CompressionTypes.DotNetGZip:
                    case CompressionTypes.DotNetDeflate:
                    case CompressionTypes.ZStd:
                        throw new InvalidOperationException("CompressDecompressStream.Read is not expected to be called used with DotNetGZip or DotNetDeflate compression type.");
                }
			}
			int iReadVal = m_oOutputStream.Read(abBuffer, iOffset, iCount);
			// Counts the decompressed bytes actually returned, not the compressed bytes consumed
			// from the underlying stream.
			m_lUncompressedSize += iReadVal;
			return iReadVal < 0  ? 0 : iReadVal;
		}

		public override void Flush()
		{
			m_oOutputStream.Flush();
		}

		public override void Close()
		{
			Flush();
			m_oOutputStream.Close();
			// Clearing the field means a later Read or Write builds a fresh wrapper on the same
			// underlying stream.
			m_oOutputStream = null;
		}

		public override Int64 Length
		{
			get{throw new NotSupportedException();}
		}

		public override Int64 Position
		{
			get
			{
				// The position is 0 until the first Read or Write.
				if(m_oOutputStream == null)
				{
					return 0;
				}
				else
				{
					return m_oOutputStream.Position;
				}
			}
			set
			{
				// Only a GZip read can be repositioned. The underlying stream is moved and a new
				// GZipInputStream decodes from that offset, which must be the start of gzip data.
				// In every other state the value is ignored.
				if( m_oOutputStream != null && m_oOutputStream is GZipInputStream)
				{
					m_oInputStream.Position = value;
					m_oOutputStream = new GZipInputStream(m_oInputStream);
				}

			}
		}

		public override int ReadByte()
		{
			throw new NotSupportedException();
		}

		public override Int64 Seek(Int64 lOffset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(Int64 lValue)
		{
			throw new NotSupportedException();
		}

		public override void WriteByte(byte bValue)
		{
			throw new NotSupportedException();
		}

		#endregion Override implementations for .NET framework
	}
}
