namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("ProductStatusCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class ProductStatusCap
    {
        
        private Version versionField;
        
        private StatusCap statusCapField;
        
        private AlertTableCap alertTableCapField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {

            get { return this.versionField; }
            set { this.versionField = value; }

        }
        
        /// <remarks/>
        public StatusCap StatusCap {

            get { return this.statusCapField; }
            set { this.statusCapField = value; }

        }
        
        /// <remarks/>
        public AlertTableCap AlertTableCap {

            get { return this.alertTableCapField; }
            set { this.alertTableCapField = value; }

        }

    }
}
