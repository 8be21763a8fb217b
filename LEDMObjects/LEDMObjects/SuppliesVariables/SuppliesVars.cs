namespace Com.HP.HPXML.DD.LEDMObjects.SuppliesVariables
{
    using System.Xml.Serialization;

    // The SuppliesVarsDyn tree (2008/01/03).

    /// <remarks>The root of the tree; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03")]
    [System.Xml.Serialization.XmlRootAttribute("SuppliesVars", Namespace="http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03", IsNullable=false)]
    public class SuppliesVars
    {
    }
}
