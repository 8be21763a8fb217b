namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("AlertTable", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable=false)]
    public class AlertTable
    {
        
        private string modificationNumberField;
        
        private Alert[] alertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ModificationNumber {

            get { return this.modificationNumberField; }
            set { this.modificationNumberField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public Alert[] Alert {

            get { return this.alertField; }
            set { this.alertField = value; }

        }

    }
}
