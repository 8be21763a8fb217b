namespace Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies
{
    using System.Xml.Serialization;

    // The ShopForSuppliesRequest tree (2007/11/07).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07")]
    [System.Xml.Serialization.XmlRootAttribute("ShopForSuppliesRequest", Namespace="http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07", IsNullable=false)]
    public class ShopForSuppliesRequest
    {
        private Referrer referrerField;

        /// <remarks/>
        public Referrer Referrer {
            get { return this.referrerField; }
            set { this.referrerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07")]
    public class Referrer
    {
        private string typeField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
