/*
 * Builds, once, a map from each compression value to the content encoding read from its
 * ContentEncoding attribute, and answers lookups from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CyvoLin.Components.Compression
{
    internal static class CompressionTypesExtensions
    {
        private static Dictionary<CompressionTypes, string> _compressionTypeToEncodingMap =
            new Dictionary<CompressionTypes, string>();

        static CompressionTypesExtensions()
        {
            // GetValues lists a value once per name; for example, 1 appears for GZip, GZIP,
            // Binary_GZip and gzCompress_Asp_Net_StandAlone. Distinct removes the repeats, which
            // ToDictionary would otherwise reject with ArgumentException.
            _compressionTypeToEncodingMap = ((CompressionTypes[]) Enum.GetValues(typeof(CompressionTypes))).Cast<CompressionTypes>().Distinct().ToDictionary(x => x, GetContentType);
        }

        public static string GetContentEncoding(this CompressionTypes compressionType)
        {
            string contentEncoding;
            if (!_compressionTypeToEncodingMap.TryGetValue(compressionType, out contentEncoding))
            {
                // Undefined values such as (CompressionTypes)9 are not in the map and give null.
                return null;
            }

            return contentEncoding;
        }

	    private static string GetContentType(CompressionTypes compressionType)
	    {
	        // ToString of a shared value yields one of its names, and all of those names carry the
	        // same attribute.
	        var member = typeof(CompressionTypes).GetField(compressionType.ToString());
	        var attributes = (ContentEncodingAttribute[])member.GetCustomAttributes(typeof(ContentEncodingAttribute), false);
	        if (!attributes.Any())
	        {
	            return null;
	        }

	        return attributes.First().ContentEncoding;
        }
    }
}
