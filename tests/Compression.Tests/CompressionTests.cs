using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Services;
using System.Web.Services.Protocols;
using CyvoLin.Components.Compression;
using CyvoLin.Components.Compression.CompressionExtensions;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ZstdNet;
using Xunit;

namespace Compression.Tests
{
	[WebServiceBinding(Name = "EchoSoap", Namespace = "http://tempuri.org/")]
	public class EchoProxy : SoapHttpClientProtocol
	{
		string Call(string strMethod, string s) { return (string)Invoke(strMethod, new object[] { s })[0]; }
		[SoapDocumentMethod, Compression(CompressionTypes.None)] public string EchoNone(string s) { return Call("EchoNone", s); }
		[SoapDocumentMethod, Compression(CompressionTypes.GZip)] public string EchoGZip(string s) { return Call("EchoGZip", s); }
		[SoapDocumentMethod, Compression(CompressionTypes.ZLib)] public string EchoZLib(string s) { return Call("EchoZLib", s); }
		[SoapDocumentMethod, Compression(CompressionTypes.DotNetGZip)] public string EchoDotNetGZip(string s) { return Call("EchoDotNetGZip", s); }
		[SoapDocumentMethod, Compression(CompressionTypes.DotNetDeflate)] public string EchoDotNetDeflate(string s) { return Call("EchoDotNetDeflate", s); }
		[SoapDocumentMethod, Compression(CompressionTypes.ZStd)] public string EchoZStd(string s) { return Call("EchoZStd", s); }
	}

	public class CompressionTests
	{
		// "deflate" is sent both as zlib (SharpZipLib) and as raw deflate (.NET): the peer tells them by the zlib header.
		static Stream Coder(string strEnc, bool bZlib, Stream s, bool bPack)
		{
			var eMode = bPack ? CompressionMode.Compress : CompressionMode.Decompress;
			switch (strEnc)
			{
				case "gzip": return new GZipStream(s, eMode, true);
				case "deflate": return bZlib ? (bPack ? (Stream)new DeflaterOutputStream(s) { IsStreamOwner = false } : new InflaterInputStream(s)) : new DeflateStream(s, eMode, true);
				case "zstd": return bPack ? (Stream)new CompressionStream(s) : new DecompressionStream(s);
				default: return s;
			}
		}

		static string Serve(HttpListener listener)
		{
			var ctx = listener.GetContext();
			string strEnc = ctx.Request.Headers["Content-Encoding"];
			var oBody = new MemoryStream();
			ctx.Request.InputStream.CopyTo(oBody);
			byte[] aby = oBody.ToArray();
			bool bZlib = aby.Length > 1 && aby[0] == 0x78 && (aby[0] * 256 + aby[1]) % 31 == 0;
			string strXml = new StreamReader(Coder(strEnc, bZlib, new MemoryStream(aby), false)).ReadToEnd();
			var m = Regex.Match(strXml, "<(\\w+) xmlns=\"http://tempuri.org/\"><s>(.*)</s>");
			string strReply = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
				"<{0}Response xmlns=\"http://tempuri.org/\"><{0}Result>{1}</{0}Result></{0}Response></soap:Body></soap:Envelope>", m.Groups[1].Value, m.Groups[2].Value.ToUpperInvariant());
			var oOut = new MemoryStream();
			using (var w = Coder(strEnc, bZlib, oOut, true)) { byte[] abyReply = Encoding.UTF8.GetBytes(strReply); w.Write(abyReply, 0, abyReply.Length); }
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			if (strEnc != null) { ctx.Response.Headers["Content-Encoding"] = strEnc; }
			byte[] abyOut = oOut.ToArray();
			ctx.Response.OutputStream.Write(abyOut, 0, abyOut.Length);
			ctx.Response.Close();
			return strEnc;
		}

		[Theory]
		[InlineData("EchoNone", null)]
		[InlineData("EchoGZip", "gzip")]
		[InlineData("EchoZLib", "deflate")]
		[InlineData("EchoDotNetGZip", "gzip")]
		[InlineData("EchoDotNetDeflate", "deflate")]
		[InlineData("EchoZStd", "zstd")]
		public async Task SoapCallRoundTripsCompressed(string strMethod, string strEncoding)
		{
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			int iPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			using (var listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + iPort + "/");
				listener.Start();
				var peer = Task.Run(() => Serve(listener));
				string strText = string.Concat(Enumerable.Repeat("policy 12 ", 50));
				var proxy = new EchoProxy { Url = "http://127.0.0.1:" + iPort + "/echo.asmx" };

				object oResult = typeof(EchoProxy).GetMethod(strMethod).Invoke(proxy, new object[] { strText });

				Assert.Equal(strEncoding, await peer);
				Assert.Equal(strText.ToUpperInvariant(), oResult);
			}
		}

		[Theory]
		[InlineData(CompressionTypes.DotNetGZip)]
		[InlineData(CompressionTypes.DotNetDeflate)]
		public void DotNetCompressorRoundTrips(CompressionTypes eType)
		{
			byte[] abyText = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("<Row Id=\"7\"/>", 200)));
			var oPacked = new MemoryStream();
			var oPlain = new MemoryStream();

			new DotNetCompressor(eType).Compress(new MemoryStream(abyText) { Position = 5 }, oPacked);
			new DotNetCompressor(eType).Decompress(new MemoryStream(oPacked.ToArray()), oPlain);

			Assert.True(oPacked.ToArray().Length < abyText.Length / 10);
			Assert.Equal(0, oPlain.Position);
			Assert.Equal(abyText, oPlain.ToArray());
		}

		[Fact]
		public void EachPartRejectsTypesItDoesNotServe()
		{
			Assert.Throws<IncorrectCompressionException>(() => new DotNetCompressionExtension().Initialize(CompressionTypes.GZip));
			Assert.Throws<IncorrectCompressionException>(() => new ZStdCompressionExtension().Initialize(CompressionTypes.DotNetGZip));
			Assert.Throws<NotSupportedException>(() => new DotNetCompressor(CompressionTypes.ZStd));
			var oStream = new CompressDecompressStream(new MemoryStream()) { CompressionType = CompressionTypes.DotNetDeflate };
			Assert.Throws<InvalidOperationException>(() => oStream.Write(new byte[1], 0, 1));
		}
	}
}
