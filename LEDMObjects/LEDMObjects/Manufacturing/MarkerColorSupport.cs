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
    public class MarkerColorSupport
    {
        private string[] markerColorField;
        
        private access accessField;
        
        private bool accessFieldSpecified;

        [XmlElement("MarkerColor", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] MarkerColor
        {
            get
            {
                return this.markerColorField;
            }
            set
            {
                this.markerColorField = value;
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
