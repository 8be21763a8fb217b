/*
 * Wraps a device's print-configuration capabilities document as a read-only object. The byte-array
 * constructor checks the discovery tree, lets the base class pick one of two supported schema
 * versions, deserializes the XML into the matching tree type, and wraps that tree in a
 * version-specific helper. Every public property then reads through that single helper field, so
 * the helper is the only state the properties share. Writing back is refused: ExtractXmlData
 * always throws, so instances are for reading only.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Print Config Capabilities Subunit
    /// </summary>
    public class hpLedmPrintConfigCap : LowEndDataModel
    {
        #region Constructors

        /// <summary>
        /// Marks the object supported by default and registers both schema namespace strings with
        /// the base class; the other constructor chains here first, so these values are set before
        /// any discovery check runs.
        /// </summary>
        public hpLedmPrintConfigCap()
        {
            Supported = true;
            RegisterVersions = new[] { V1, V2 };
        }

        /// <summary>
        /// Initializes a new instance of the hpLedmPrintConfigCap class.
        /// </summary>
        /// <param name="treeData">This parameter contains the byte array representation of 
        /// the XMLData returned from a LedmContext.GetByteArray call.</param>
        ///<param name="discoveryTree">Discovery tree object that informs the module how to best
        /// determine a supported LEDM tree version</param>
        /// <exception cref="System.InvalidOperationException">If the hpLedmDiscoveryTree parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.InvalidOperationException">If the treeData parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.NotSupportedException">If a non-supported LEDM version is found, this
        /// exception will be thrown</exception>
        public hpLedmPrintConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // The order of checks matters: a null discoveryTree always throws, but a null treeData
            // throws only if the device reports this tree; otherwise the constructor returns early
            // with Supported false.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // When the device lacks this tree, no helper is created and _printConfigTreeObj stays
            // null. The property getters below all dereference it, so they only work on an
            // instance built with Supported true.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // TreeTypeVersion is read just after this call, so the choice between the two entries
            // of SupportedTreeTypes is made here, based on the discovery tree.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            // A result with no tree type is handled like no result and ends in
            // NotSupportedException below.
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // XmlTreeObject is filled from treeData here, and the casts in the switch expect
                // it to be the type that matches the chosen version.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                // The switch has no default branch, so any version other than V1 or V2 leaves
                // _printConfigTreeObj null without an exception.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigCapHelper1((PrintConfigCap)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigCapHelper2((PrintConfigCap2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when the chosen version or its tree type is null.
                throw new NotSupportedException("version of PrintConfigCap tree not supported");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The set operation is not supported for this sub-object.
        /// </summary>
        /// <exception cref="System.Exception">This exception will always be thrown because the
        /// PrintConfigCap sub-object does not support the set operation.</exception>
        public override string ExtractXmlData()
        {
            // Always throws, so a capabilities object can never be serialized back and sent to the
            // device.
            throw new Exception("set operation not supported with PrintConfigCap");
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// V1 and V2 are the namespaces passed to RegisterVersions in the default constructor,
        /// listed in the same order as the tree types in SupportedTreeTypes.
        /// </summary>
        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2";

        private static readonly string V2 =
            "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06";

        /// <summary>
        /// The field is declared as the first helper type, but it also holds PrintConfigCapHelper2
        /// for version 2 trees. This works because that type is assignable to
        /// PrintConfigCapHelper1, so the getters call one API whatever the version.
        /// </summary>
        private PrintConfigCapHelper1 _printConfigTreeObj;

        /// <summary>
        /// Supported trees and their namespaces.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
                                           { 
                                               typeof (PrintConfigCap), 
                                               typeof (PrintConfigCap2)
                                           };

        #endregion

        #region Public Properties

        /// <summary>
        /// Each property forwards to the helper without caching, so its value is whatever the
        /// helper reports from the deserialized tree. The Hashtable properties return range data as
        /// the helper builds it.
        /// </summary>
        public Hashtable BitsPerPixelRange
        {
            get { return _printConfigTreeObj.BitsPerPixelRange; }
        }

        public Hashtable ColorBitsPerPixelRange
        {
            get { return _printConfigTreeObj.ColorBitsPerPixelRange; }
        }


        public DefaultCourier[] DefaultCourierSupport
        {
            get { return _printConfigTreeObj.DefaultCourierSupport; }
        }

        public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport
        {
            get { return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport; }
        }

        public Hashtable DefaultPrintCopiesRange
        {
            get { return _printConfigTreeObj.DefaultPrintCopiesRange; }
        }

        public JamRecovery[] JamRecoverySupport
        {
            get { return _printConfigTreeObj.JamRecoverySupport; }
        }

        public Hashtable PCL5DefaultLinesPerPageRange
        {
            get { return _printConfigTreeObj.PCL5DefaultLinesPerPageRange; }
        }

        public Hashtable PCLDefaultPCLFontHeightRange
        {
            get { return _printConfigTreeObj.PCLDefaultPCLFontHeightRange; }
        }

        public Hashtable PCL5DefaultPCLFontNumberRange
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontNumberRange; }
        }

        public FontSource[] PCL5DefaultPCLFontSourceSupport
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontSourceSupport; }
        }

        public Hashtable PCL5DefaultPCLFontWidthRange
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontWidthRange; }
        }

        public string[] PCL5DefaultPDLInterpreterSymbolSetSupport
        {
            get { return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSetSupport; }
        }

        public PrintDensityColor[] PrintDensityColorSupport
        {
            get { return _printConfigTreeObj.PrintDensityColorSupport; }
        }

        public PrintDensityType[] PrintDensityTypeSupport
        {
            get { return _printConfigTreeObj.PrintDensityTypeSupport; }
        }

        public PrintDensityValue[] PrintDensityValueSupport
        {
            get { return _printConfigTreeObj.PrintDensityValueSupport; }
        }

        public Hashtable PrintOutputScaleRange
        {
            get { return _printConfigTreeObj.PrintOutputScaleRange; }
        }

        public string[] ResolutionSettingSupport
        {
            get { return _printConfigTreeObj.ResolutionSettingSupport; }
        }


        public RETValues[] RETSettingSupport
        {
            get { return _printConfigTreeObj.RETSettingSupport; }
        }


        /// <summary>
        /// The boolean Supported properties tell whether the device offers each print option; the
        /// matching on/off settings are found in the dynamic print configuration object.
        /// </summary>
        public bool PrintOptionAutoContinueSupported
        {
            get { return _printConfigTreeObj.PrintOptionAutoContinueSupported; }
        }

        public bool PrintOptionCloneSupported
        {
            get { return _printConfigTreeObj.PrintOptionCloneSupported; }
        }

        public bool PrintOptionCollationSupported
        {
            get { return _printConfigTreeObj.PrintOptionCollationSupported; }
        }

        public bool PrintOptionEconomodeSupported
        {
            get { return _printConfigTreeObj.PrintOptionEconomodeSupported; }
        }

        public bool PrintOptionFastFirstPageOutSupported
        {
            get { return _printConfigTreeObj.PrintOptionFastFirstPageOutSupported; }
        }

        public bool PrintOptionFitToPageSupported
        {
            get { return _printConfigTreeObj.PrintOptionFitToPageSupported; }
        }

        public bool PrintOptionPclLineTerminationSupported
        {
            get { return _printConfigTreeObj.PrintOptionPclLineTerminationSupported; }
        }

        public bool PrintOptionWideA4Supported
        {
            get { return _printConfigTreeObj.PrintOptionWideA4Supported; }
        }

        public bool PrintPostscriptErrorsSupported
        {
            get { return _printConfigTreeObj.PrintPostscriptErrorsSupported; }
        }

        /// <summary>
        /// Returned as the helper provides it; no URL handling takes place here.
        /// </summary>
        public string ResetPrintDensitySettingsUrl
        {
            get { return _printConfigTreeObj.ResetPrintDensitySettingsUrl; }
        }

        #endregion
    }
}
