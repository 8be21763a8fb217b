namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute("CumulativeMarkingAgentUsedSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11", IsNullable=false)]
    public class CumulativeMarkingAgentUsedSupport
    {

        private UIAttributeRange valueFloatField;

        private UnitSupport unitSupportField;

        /// <remarks/>
        public UIAttributeRange ValueFloat {

            get { return this.valueFloatField; }
            set { this.valueFloatField = value; }

        }

        /// <remarks/>
        public UnitSupport UnitSupport {

            get { return this.unitSupportField; }
            set { this.unitSupportField = value; }

        }
    }
}
