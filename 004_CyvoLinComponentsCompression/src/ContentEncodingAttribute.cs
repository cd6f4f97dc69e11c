/*
 * Attribute holding the Content-Encoding string for a compression enum member.
 */
using System;

namespace CyvoLin.Components.Compression
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    class ContentEncodingAttribute : Attribute
    {
        public string ContentEncoding { get; private set; }

        public ContentEncodingAttribute(string value)
        {
            ContentEncoding = value;
        }
    }
}
