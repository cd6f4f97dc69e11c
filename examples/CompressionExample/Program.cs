/*
 * Compresses 3,600 bytes of text (a 36-byte XML snippet repeated 100 times) with the GZip and the
 * Deflate compressor, decompresses the result, and prints the three sizes and whether the round
 * trip gives back the same text.
 */
using System;
using System.IO;
using System.Text;
using CyvoLin.Components.Compression;

class Program
{
	static void Main()
	{
		byte[] abyText = Encoding.UTF8.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("<Policy No=\"12\">Compress me</Policy>", 100)));
		foreach (var eType in new[] { CompressionTypes.DotNetGZip, CompressionTypes.DotNetDeflate })
		{
			var oPacked = new MemoryStream();
			new DotNetCompressor(eType).Compress(new MemoryStream(abyText), oPacked);
			// The packed bytes are copied out so that decompression reads from a fresh stream that
			// starts at position 0.
			byte[] abyPacked = oPacked.ToArray();
			var oUnpacked = new MemoryStream();
			new DotNetCompressor(eType).Decompress(new MemoryStream(abyPacked), oUnpacked);
			Console.WriteLine("{0}: {1} bytes -> {2} bytes -> {3} bytes, same text: {4}", eType, abyText.Length, abyPacked.Length, oUnpacked.Length, Encoding.UTF8.GetString(oUnpacked.ToArray()) == Encoding.UTF8.GetString(abyText));
		}
	}
}
