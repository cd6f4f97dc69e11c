/*
 * An exception type that adds no members of its own and passes an optional message and inner
 * exception through to the base Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CyvoLin.Components.Compression.CompressionExtensions
{
    public class IncorrectCompressionException : Exception
    {
        public IncorrectCompressionException() { }
        public IncorrectCompressionException(string message) : base(message) { }
        public IncorrectCompressionException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Rebuilds the exception from serialized data; being protected, it is reachable only from
        /// derived types and the serialization infrastructure.
        /// </summary>
        protected IncorrectCompressionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
