namespace Com.HP.HPXML.DD.DiscoveryTree.XMLObject
{
    using System.Xml.Serialization;

    /// <remarks>
    /// The LEDM discovery tree: the trees and interfaces a device offers. The revision of each names the
    /// version (tree namespace) the device supports.
    /// </remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
    [System.Xml.Serialization.XmlRootAttribute("DiscoveryTree", Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21", IsNullable=false)]
    public class DiscoveryTree
    {
        private SupportedTree[] supportedTreeField;

        private SupportedIfc[] supportedIfcField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedTree")]
        public SupportedTree[] SupportedTree {
            get { return this.supportedTreeField; }
            set { this.supportedTreeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedIfc")]
        public SupportedIfc[] SupportedIfc {
            get { return this.supportedIfcField; }
            set { this.supportedIfcField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
    public class SupportedTree
    {
        private string resourceURIField;

        private string resourceTypeField;

        private string revisionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceURI {
            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceType {
            get { return this.resourceTypeField; }
            set { this.resourceTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Revision {
            get { return this.revisionField; }
            set { this.revisionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
    public class SupportedIfc
    {
        private string manifestURIField;

        private string resourceTypeField;

        private string revisionField;

        /// <remarks/>
        public string ManifestURI {
            get { return this.manifestURIField; }
            set { this.manifestURIField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceType {
            get { return this.resourceTypeField; }
            set { this.resourceTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Revision {
            get { return this.revisionField; }
            set { this.revisionField = value; }
        }
    }
}
