/**
 * hpePrintManifest is the implementation of the LEDM Data Model based off the
 * Manifest interface.
 *
 * Instantiation requires the Manifest interface data as a byte[] array.  The interface,
 * and device support will be tested for as well.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// The object is read-only: ExtractXmlData always throws.
    /// </summary>
    public class hpePrintManifest : HPXML.DD.LEDMObjects.LowEndDataModel
    {
        private ePrintManifestHelper1 _ePrintManifest;

        /// <summary>
        /// Registers the single namespace as V1. The data constructor chains here so that
        /// registration happens before version matching.
        /// </summary>
        public hpePrintManifest()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }
 
        // Only supports V1 now
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24";

        private static readonly Type[] SupportedInterfaceTypes =
    {
            typeof(Manifest),
        };
       
        /// <summary>
        /// discoveryTree is checked first. interfaceData is required only when the device reports
        /// the interface; otherwise Supported becomes false and no data is held.
        /// </summary>
        public hpePrintManifest(byte[] interfaceData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if ((null == discoveryTree))
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesInterfaceExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // This is an interface, not a tree, so different processing here
                if (null == interfaceData)
                {
                    throw new InvalidOperationException("interfaceData parameter cannot be null");
                }

                DetermineBestInterfaceVersion(SupportedInterfaceTypes, discoveryTree);

                // Here we turn the Tree into the LEDM Object.
                if ((null != TreeTypeVersion) && (null != TreeTypeVersion.TreeType))
                {
                    DeserializeXmlIntoObject(interfaceData, TreeTypeVersion.TreeType);
                    // With one namespace registered, the version can only be V1.
                    switch (TreeTypeVersion.Version)
                    {
                        case HPXML.DD.LEDMObjects.LowEndDataModel.LEDMVersion.V1:
                            {
                                _ePrintManifest = new ePrintManifestHelper1((Manifest)XmlTreeObject);
                                break;
                            }
                    }
                }
                else
                {
                    // Thrown when the Manifest type's namespace is not among the device's
                    // interface versions.
                    throw new NotSupportedException("version of Manifest not supported");
                }
            }
        }

        public override string ExtractXmlData()
        {
            throw new NotSupportedException("set operation not supported with Manifest");
        }

        public string[] GetInterfaceNamespaces()
        {
            // Valid only after the data constructor with Supported true; otherwise _ePrintManifest
            // is null and these calls throw NullReferenceException.
            return _ePrintManifest.GetInterfaceNamespaces();
        }

        public LedmManifestHelper.ManifestDetails GetePrintConfigCapManifestDetails()
        {
            return _ePrintManifest.GetePrintConfigCapManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetePrintConfigDynManifestDetails()
        {
            return _ePrintManifest.GetePrintConfigDynManifestDetails();
        }
    }
}
