/*
 * Resolves ePrint configuration resources from a manifest. The base helper gets the ePrint class
 * namespace prefix and assembly name, so each lookup of a single resource type name from the root
 * URI also returns the matching deserialization type.
 */
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.ePrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ePrintManifestHelper1 : LedmManifestHelper
    {
        private Interfaces.Manifest _ePrintManifest;

        public ePrintManifestHelper1(Interfaces.Manifest ePrintManifest)
            : base(ePrintManifest, ("Com.HP.HPXML.DD.LEDMObjects.ePrint."), "LEDMXMLObjects")
        {
            _ePrintManifest = ePrintManifest;
        }

        public string[] GetInterfaceNamespaces()
        {
            return GetManifestInterfaceNamespaces();
        }

        public LedmManifestHelper.ManifestDetails GetePrintConfigCapManifestDetails()
        {
            return GetManifestDetails(new string[] { "ePrintConfigCap" });
        }
        public LedmManifestHelper.ManifestDetails GetePrintConfigDynManifestDetails()
        {
            return GetManifestDetails(new string[] { "ePrintConfigDyn" });
        }
    }
}
