using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Base of the LEDM objects: holds the XML tree object read from or written to a device and turns it
    /// into and out of XML.
    /// </summary>
    public abstract class XmlDataModel
    {
        /// <summary>
        /// The deserialized XML tree (an instance of the xsd class of the tree version in use).
        /// </summary>
        protected object XmlTreeObject { get; set; }

        /// <summary>
        /// Reads the tree data into an object of the given xsd tree type and keeps it as XmlTreeObject.
        /// </summary>
        /// <param name="treeData">The XML tree as read from the device.</param>
        /// <param name="treeType">The xsd class of the tree.</param>
        protected void DeserializeXmlIntoObject(byte[] treeData, Type treeType)
        {
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            using (Stream ms = new MemoryStream(treeData))
            {
                XmlSerializer serializer = new XmlSerializer(treeType);
                XmlTreeObject = serializer.Deserialize(ms);
            }
        }

        /// <summary>
        /// Writes XmlTreeObject as XML.
        /// </summary>
        /// <returns>The XML of the tree object.</returns>
        protected string SerializeObjectIntoXml()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(XmlTreeObject.GetType());
                serializer.Serialize(stream, XmlTreeObject);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// The XML to send to the device for a set operation.
        /// </summary>
        public abstract string ExtractXmlData();
    }
}
