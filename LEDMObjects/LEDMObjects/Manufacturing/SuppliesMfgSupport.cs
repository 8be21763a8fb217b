using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    public class SuppliesMfgSupport
    {
        private AvgPageYieldSupport avgPageYieldSupportField;
        
        private CartridgeValues avgPagePixelCountSupportField;
        
        private RegionalCartridgeDataSupport regionalCartridgeDataSupportField;

        public AvgPageYieldSupport AvgPageYieldSupport
        {
            get
            {
                return this.avgPageYieldSupportField;
            }
            set
            {
                this.avgPageYieldSupportField = value;
            }
        }
        
        public CartridgeValues AvgPagePixelCountSupport
        {
            get
            {
                return this.avgPagePixelCountSupportField;
            }
            set
            {
                this.avgPagePixelCountSupportField = value;
            }
        }
        
        public RegionalCartridgeDataSupport RegionalCartridgeDataSupport
        {
            get
            {
                return this.regionalCartridgeDataSupportField;
            }
            set
            {
                this.regionalCartridgeDataSupportField = value;
            }
        }
    }
}
