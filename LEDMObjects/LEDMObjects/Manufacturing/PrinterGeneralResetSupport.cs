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
    public class PrinterGeneralResetSupport
    {
        private PrinterGeneralReset[] printerGeneralResetField;
        
        private access accessField;
        
        private bool accessFieldSpecified;

        [XmlElement("PrinterGeneralReset", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
        public PrinterGeneralReset[] PrinterGeneralReset
        {
            get
            {
                return this.printerGeneralResetField;
            }
            set
            {
                this.printerGeneralResetField = value;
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
