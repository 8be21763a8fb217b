namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable=false)]
    public class Status
    {
        private StatusCategory statusCategoryField;
        
        private LocString[] locStringField;
        
        private string englishStringField;
        
        private string stringIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscategories/2007/10/31")]
        public StatusCategory StatusCategory {

            get { return this.statusCategoryField; }
            set { this.statusCategoryField = value; }

        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocString")]
        public LocString[] LocString {

            get { return this.locStringField; }
            set { this.locStringField = value; }

        }

        /// <remarks/>
        public string EnglishString {

            get { return this.englishStringField; }
            set { this.englishStringField = value; }

        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Namespace="http://www.hp.com/schemas/imaging/con/ledm/localizationids/2007/10/31")]
        public string StringId {

            get { return this.stringIdField; }
            set { this.stringIdField = value; }

        }

    }
}
