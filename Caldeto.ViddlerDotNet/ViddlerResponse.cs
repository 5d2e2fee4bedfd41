using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Caldeto.ViddlerDotNet
{
    /// <summary>
    /// Defines a viddler response.
    /// </summary>
    /// <remarks>
    /// This class is used internally by the ViddlerNet library.
    /// </remarks>
    class ViddlerResponse
    {
        private MemoryStream stream = new MemoryStream();
        private XmlDocument document = new XmlDocument();

        /// <summary>
        /// Gets the name of the reply's root element, such as error.
        /// </summary>
        /// <value>The message type.</value>
        public string MessageType
        {
            get { return document.DocumentElement.Name; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViddlerResponse"/> class.
        /// </summary>
        /// <param name="responseStream">The reply stream, which the caller closes afterwards.</param>
        public ViddlerResponse(Stream responseStream)
        {
            // keep a copy in memory, the reply stream is closed next
            responseStream.CopyTo(stream);
            stream.Position = 0;
            try
            {
                document.Load(stream);
            }
            catch (XmlException ex)
            {
                throw new ViddlerSerializationException(ex, stream);
            }
        }

        /// <summary>
        /// Gets the reply as an object of the given data contract.
        /// </summary>
        /// <typeparam name="T">The data contract type.</typeparam>
        /// <returns></returns>
        public T GetResponseObject<T>()
        {
            stream.Position = 0;
            try
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (InvalidOperationException ex)
            {
                throw new ViddlerSerializationException(ex, stream);
            }
        }

        /// <summary>
        /// Gets the text of the reply's root element.
        /// </summary>
        /// <returns></returns>
        public string GetResponseAsString()
        {
            return document.DocumentElement.InnerText;
        }

        /// <summary>
        /// Gets the text of the reply's root element as a number.
        /// </summary>
        /// <returns></returns>
        public int GetResponseAsInteger()
        {
            return Convert.ToInt32(this.GetResponseAsString());
        }
    }
}
