namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class could be serialized by standard serialization.
    /// </summary>
    [Serializable]
    public class BadKmlFormatException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BadKmlFormatException()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BadKmlFormatException(string message)
            : base(message + " is not closed")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BadKmlFormatException(string message, Exception exception)
            : base(message + " is not closed", exception)
        {
        }

        /// <summary>
        /// Constructor to use predfined serialization such as serialize data to binary file.
        /// Defined protected deriving system specification
        /// </summary>
        /// <param name="serializationInfo"></param>
        /// <param name="streamingContext"></param>
        protected BadKmlFormatException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
