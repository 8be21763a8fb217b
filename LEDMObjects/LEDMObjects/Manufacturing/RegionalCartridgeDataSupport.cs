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
    public class RegionalCartridgeDataSupport
    {
        private MarkerColorSupport markerColorSupportField;
        
        private UIAttributeRange regionCodeCounterField;
        
        private UIAttributeRange regionCodeUnsuccessfulCounterField;
        
        private UIAttributeString regionCodeField;
        
        private access accessField;
        
        private bool accessFieldSpecified;

        public MarkerColorSupport MarkerColorSupport
        {
            get
            {
                return this.markerColorSupportField;
            }
            set
            {
                this.markerColorSupportField = value;
            }
        }
        
        public UIAttributeRange RegionCodeCounter
        {
            get
            {
                return this.regionCodeCounterField;
            }
            set
            {
                this.regionCodeCounterField = value;
            }
        }
        
        public UIAttributeRange RegionCodeUnsuccessfulCounter
        {
            get
            {
                return this.regionCodeUnsuccessfulCounterField;
            }
            set
            {
                this.regionCodeUnsuccessfulCounterField = value;
            }
        }
        
        public UIAttributeString RegionCode
        {
            get
            {
                return this.regionCodeField;
            }
            set
            {
                this.regionCodeField = value;
            }
        }
        
        [XmlAttribute]
        public access access
        {
            get
            {
                return this.accessField;
            }
            set
            {
                this.accessField = value;
            }
        }
        
        [XmlIgnore]
        public bool accessSpecified
        {
            get
            {
                return this.accessFieldSpecified;
            }
            set
            {
                this.accessFieldSpecified = value;
            }
        }
    }
}
