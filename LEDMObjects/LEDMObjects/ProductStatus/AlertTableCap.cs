namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("AlertTableCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class AlertTableCap
    {
        
        private UIAttributeRange modificationNumberField;

        private AlertCap alertCapField;

        /// <remarks/>
        public UIAttributeRange ModificationNumber {

            get { return this.modificationNumberField; }
            set { this.modificationNumberField = value; }

        }

        /// <remarks/>
        public AlertCap AlertCap {

            get { return this.alertCapField; }
            set { this.alertCapField = value; }

        }

    }
}
