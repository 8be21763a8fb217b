namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("ProductStatusDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable=false)]
    public class ProductStatusDyn
    {
        
        private Version versionField;
        
        private Status[] statusField;
        
        private AlertTable alertTableField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {

            get { return this.versionField; }
            set { this.versionField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public Status[] Status {

            get { return this.statusField; }
            set { this.statusField = value; }

        }
        
        /// <remarks/>
        public AlertTable AlertTable {

            get { return this.alertTableField; }
            set { this.alertTableField = value; }

        }

    }
}
