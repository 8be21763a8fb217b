/*
 * Answers the PrintConfigCapHelper1 option flags for a PrintConfigCap2 tree. Each flag is true
 * when the matching support element is present (non-null) in the tree, instead of being looked up
 * in a SupportedFeatures list. The clone option is always reported as false. Every property that
 * is not overridden still comes from the base class, reading the same object through the base
 * class's own field.
 */
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// A helper class to extract data from the PrintConfigCap
	/// </summary>
	public class PrintConfigCapHelper2 : PrintConfigCapHelper1
	{
		#region Private Data

		/// <summary>
		/// A second reference to the same tree, typed as PrintConfigCap2 so the overrides can reach
		/// its members; the base class keeps its own private copy of the reference.
		/// </summary>
		private PrintConfigCap2 _printConfigTreeObj = null;

		#endregion

		#region Public Methods

		/// <summary>
		/// Passing the tree to the base constructor is required, because the inherited range and
		/// list properties read the base field.
		/// </summary>
		public PrintConfigCapHelper2(PrintConfigCap2 printConfigTreeObj) :base(printConfigTreeObj)
		{
			_printConfigTreeObj = printConfigTreeObj;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Only the presence of PrintOptionAutoContinueSupport is tested; what it contains is not
		/// looked at.
		/// </summary>
		public override bool PrintOptionAutoContinueSupported
		{
			get
			{
				if (_printConfigTreeObj.PrintOptionAutoContinueSupport != null)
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
		/// Constant false for this tree type, whatever the tree holds.
		/// </summary>
		public override bool PrintOptionCloneSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Collation is taken from SheetCollationSupport being present.
		/// </summary>
		public override bool PrintOptionCollationSupported
		{
			get
			{
				if (_printConfigTreeObj.SheetCollationSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override bool PrintOptionEconomodeSupported
		{
			get
			{
				if (_printConfigTreeObj.PrintOptionEconomodeSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override bool PrintOptionFastFirstPageOutSupported
		{
			get
			{
				if (_printConfigTreeObj.FastFirstPageOutSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override bool PrintOptionFitToPageSupported
		{
			get
			{
				if (_printConfigTreeObj.PrintOptionFitToPageSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override bool PrintOptionPclLineTerminationSupported
		{
			get
			{
				if (_printConfigTreeObj.PclLineTerminationSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override bool PrintOptionWideA4Supported
		{
			get
			{
				if (_printConfigTreeObj.WideA4Support != null)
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
		/// PostScript error printing is taken from PrintOptionPrintPostscriptErrorsSupport being
		/// present.
		/// </summary>
		public override bool PrintPostscriptErrorsSupported
		{
			get
			{
				if (_printConfigTreeObj.PrintOptionPrintPostscriptErrorsSupport != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		#endregion
	}
}
