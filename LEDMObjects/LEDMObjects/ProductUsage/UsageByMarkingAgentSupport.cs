namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute("UsageByMarkingAgentSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11", IsNullable=false)]
    public class UsageByMarkingAgentSupport
    {
        
        private CumulativeMarkingAgentUsedSupport cumulativeMarkingAgentUsedSupportField;

        private CumulativeHPMarkingAgentUsedSupport cumulativeHPMarkingAgentUsedSupportField;

        /// <remarks/>
        public CumulativeMarkingAgentUsedSupport CumulativeMarkingAgentUsedSupport {

            get { return this.cumulativeMarkingAgentUsedSupportField; }
            set { this.cumulativeMarkingAgentUsedSupportField = value; }

        }

        /// <remarks/>
        public CumulativeHPMarkingAgentUsedSupport CumulativeHPMarkingAgentUsedSupport {

            get { return this.cumulativeHPMarkingAgentUsedSupportField; }
            set { this.cumulativeHPMarkingAgentUsedSupportField = value; }

        }
    }
}
