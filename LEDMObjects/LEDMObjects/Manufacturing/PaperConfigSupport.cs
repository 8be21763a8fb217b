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
    public class PaperConfigSupport
    {
        private ColdResetPaperSizeSupport coldResetPaperSizeSupportField;

        public ColdResetPaperSizeSupport ColdResetPaperSizeSupport
        {
            get
            {
                return this.coldResetPaperSizeSupportField;
            }
            set
            {
                this.coldResetPaperSizeSupportField = value;
            }
        }
    }
}
