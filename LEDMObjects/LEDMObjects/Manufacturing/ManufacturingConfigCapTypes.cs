namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    using System.Xml.Serialization;

    // Types that the first commit's ManufacturingConfigCap tree (2009/08/12, com.hp.hpxml folder) names.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum MarkerDensityCalibration
    {
        /// <remarks/>
        start,
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ClearAllCountersSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ClearNVRAMSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ControlPanelButtonPressSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ControlPanelDisplayContrastSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class DeviceConfigureSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ErrorLogClearSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class DelayCalibrationOnNextBootSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class CountersSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class AvgPageYieldSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class CartridgeValues
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class InputBinSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class InputStatusSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ColdResetLanguageNoRebootSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class CountryAndRegionNameNoRebootSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class GenericPromptSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class ColdResetPaperSizeSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    public class EngineMarginsSupport
    {
    }
}
