/*
 * Exposes a PrintConfigCap tree as flat properties for the print configuration capabilities.
 * Numeric capabilities come back as Hashtables built by the inherited GetRange from the matching
 * tree element. Option flags are answered by the inherited GetSupportedEnabledFeature, checking
 * one ProductFeatures value against the tree's SupportedFeatures. List-valued capabilities are
 * returned as the arrays found one or two levels down, through PCLCap or PrintDensitySettingsCap.
 * The option flags are virtual so a subclass can answer them from a different tree shape.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// A helper class to extract data from the PrintConfigCap
	/// </summary>
	public class PrintConfigCapHelper1 : LedmHelper
	{
		#region Private Data

		/// <summary>
		/// The capability tree passed to the constructor; every property reads through it and
		/// nothing here modifies it.
		/// </summary>
		private PrintConfigCap _printConfigTreeObj = null;

		#endregion

		#region Public Methods

		/// <summary>
		/// Keeps the given tree reference; no property runs until first access, so problems with
		/// the tree show up then.
		/// </summary>
		public PrintConfigCapHelper1(PrintConfigCap printConfigTreeObj)
		{
			_printConfigTreeObj = printConfigTreeObj;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The Hashtable's keys and contents come entirely from the inherited GetRange applied to
		/// the BitsPerPixel element.
		/// </summary>
		public Hashtable BitsPerPixelRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.BitsPerPixel);
			}
		}

		public Hashtable ColorBitsPerPixelRange	
		{
			get
			{
				return GetRange(_printConfigTreeObj.ColorBitsPerPixel);
			}
		}
		/// <summary>
		/// Reaches through DefaultCourierSupport to its inner array with no null check at either
		/// level.
		/// </summary>
		public DefaultCourier[] DefaultCourierSupport	
		{
			get
			{
				return _printConfigTreeObj.DefaultCourierSupport.DefaultCourier;
			}
		}

		public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport	
		{
			get
			{
				return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport.DefaultPDLInterpreterOrientation;
			}
		}

		/// <summary>
		/// Same GetRange conversion, applied to DefaultPrintCopies.
		/// </summary>
		public Hashtable DefaultPrintCopiesRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.DefaultPrintCopies);
			}
		}

		public JamRecovery[] JamRecoverySupport
		{
			get
			{
				return _printConfigTreeObj.JamRecoverySupport.JamRecovery;
			}
		}

		/// <summary>
		/// True exactly when GetSupportedEnabledFeature reports printOptionAutoContinue in
		/// SupportedFeatures; the if/else only passes that result through. Virtual because
		/// PrintConfigCapHelper2 answers from its own tree instead.
		/// </summary>
		public virtual bool PrintOptionAutoContinueSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionAutoContinue,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Same check as above for printOptionClone; the derived helper overrides it to return a
		/// constant.
		/// </summary>
		public virtual bool PrintOptionCloneSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionClone,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionCollationSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionCollation,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionEconomodeSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionEconomode,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionFastFirstPageOutSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionFastFirstPageOut,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionFitToPageSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionFitToPage,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionPclLineTerminationSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionPclLineTermination,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintOptionWideA4Supported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printOptionWideA4,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public virtual bool PrintPostscriptErrorsSupported
		{
			get
			{
				if (GetSupportedEnabledFeature(ProductFeatures.printPostscriptErrors,_printConfigTreeObj.SupportedFeatures))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// PCL range properties go through PCLCap, so all of them depend on that element being
		/// present in the tree.
		/// </summary>
		public Hashtable PCL5DefaultLinesPerPageRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.PCLCap.DefaultLinesPerPage);
			}
		}

		public Hashtable PCLDefaultPCLFontHeightRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontHeight);
			}
		}

		public Hashtable PCL5DefaultPCLFontNumberRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontNumber);
			}
		}

		/// <summary>
		/// Two levels down: PCLCap, then DefaultPCLFontSourceSupport, then its array.
		/// </summary>
		public FontSource[] PCL5DefaultPCLFontSourceSupport
		{
			get
			{
				return _printConfigTreeObj.PCLCap.DefaultPCLFontSourceSupport.DefaultPCLFontSource;
			}
		}

		public Hashtable PCL5DefaultPCLFontWidthRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.PCLCap.DefaultPCLFontWidth);
			}
		}

		public string[] PCL5DefaultPDLInterpreterSymbolSetSupport
		{
			get
			{
				return _printConfigTreeObj.PCLCap.DefaultPDLInterpreterSymbolSetSupport.DefaultPDLInterpreterSymbolSet;
			}
		}


		/// <summary>
		/// The print density lists all sit under PrintDensitySettingsCap, each in its own Support
		/// wrapper.
		/// </summary>
		public PrintDensityColor[] PrintDensityColorSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityColorSupport.PrintDensityColor;
			}
		}

		public PrintDensityType[] PrintDensityTypeSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityTypeSupport.PrintDensityType;
			}
		}
		public PrintDensityValue[] PrintDensityValueSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensitySettingsCap.PrintDensityValueSupport.PrintDensityValue;
			}
		}
		/// <summary>
		/// GetRange applied to PrintOutputScale, which sits at the top level and not under PCLCap.
		/// </summary>
		public Hashtable PrintOutputScaleRange
		{
			get
			{
				return GetRange(_printConfigTreeObj.PrintOutputScale);
			}
		}

		/// <summary>
		/// Returns the Value text of ClearableUrl under PrintDensitySettingsCap.
		/// </summary>
		public string ResetPrintDensitySettingsUrl
		{
			get
			{
				return _printConfigTreeObj.PrintDensitySettingsCap.ClearableUrl.Value;
			}
		}
		public string[] ResolutionSettingSupport
		{
			get
			{
				return _printConfigTreeObj.ResolutionSettingSupport.ResolutionSetting;
			}
		}

		/// <summary>
		/// Note that the array member read here is RETSetting1, not RETSetting.
		/// </summary>
		public RETValues[] RETSettingSupport
		{
			get
			{
				return _printConfigTreeObj.RETSettingSupport.RETSetting1;
			}
		}

		#endregion

	}
}
