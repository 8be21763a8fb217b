namespace Com.HP.HPXML.DD.LEDMObjects.Interfaces
{
    using System.Xml.Serialization;

    // The manifest (2009/03/24) of an LEDM interface: its interface namespaces and the map of its resources.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    [System.Xml.Serialization.XmlRootAttribute("Manifest", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24", IsNullable=false)]
    public class Manifest
    {
        private string[] interfaceNamespacesField;

        private ResourceMap resourceMapField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Namespace", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public string[] InterfaceNamespaces {
            get { return this.interfaceNamespacesField; }
            set { this.interfaceNamespacesField = value; }
        }

        /// <remarks/>
        public ResourceMap ResourceMap {
            get { return this.resourceMapField; }
            set { this.resourceMapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public class ResourceMap
    {
        private ResourceLink resourceLinkField;

        private ResourceNode[] resourceNodeField;

        /// <remarks/>
        public ResourceLink ResourceLink {
            get { return this.resourceLinkField; }
            set { this.resourceLinkField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResourceNode")]
        public ResourceNode[] ResourceNode {
            get { return this.resourceNodeField; }
            set { this.resourceNodeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public class ResourceLink
    {
        private string resourceURIField;

        private Base baseField;

        private bool baseFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceURI {
            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }
        }

        /// <remarks/>
        public Base Base {
            get { return this.baseField; }
            set { this.baseField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseSpecified {
            get { return this.baseFieldSpecified; }
            set { this.baseFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public enum Base
    {
        /// <remarks/>
        Root,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public class ResourceNode
    {
        private ResourceLink resourceLinkField;

        private System.Xml.XmlElement resourceTypeField;

        private Method[] methodsField;

        private ResourceElement xmlElementField;

        private ResourceMap resourceMapField;

        /// <remarks/>
        public ResourceLink ResourceLink {
            get { return this.resourceLinkField; }
            set { this.resourceLinkField = value; }
        }

        /// <remarks/>
        public System.Xml.XmlElement ResourceType {
            get { return this.resourceTypeField; }
            set { this.resourceTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Method", IsNullable=false)]
        public Method[] Methods {
            get { return this.methodsField; }
            set { this.methodsField = value; }
        }

        /// <remarks/>
        public ResourceElement XmlElement {
            get { return this.xmlElementField; }
            set { this.xmlElementField = value; }
        }

        /// <remarks/>
        public ResourceMap ResourceMap {
            get { return this.resourceMapField; }
            set { this.resourceMapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public class Method
    {

    }

    /// <remarks>The root element of a resource, as the manifest shows it.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    public class ResourceElement
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }
}
