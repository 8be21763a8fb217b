/**
 * FaxUploadDynHelper1 class implements an API set for the generated object
 * hierarchy from the FaxUploadDyn.xsd.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload
{
	/// <summary>
	/// Wraps a deserialized FaxUploadDyn object and exposes its config and job data as simple
	/// members. Getters read from the wrapped object and setters write into it, so every change
	/// lands in that same object.
	/// </summary>
	public class FaxUploadDynHelper1 : LedmHelper
	{
		/// <summary>
		/// Held by reference from the constructor; every member reads or changes this one object.
		/// </summary>
		private FaxUploadDyn _faxUploadDynObj;
		
		/// <summary>
		/// The argument is not checked for null here; only the IsFaxUploadEnabled getter copes with
		/// a null object.
		/// </summary>
		public FaxUploadDynHelper1(FaxUploadDyn faxUploadDynObj)
		{
			_faxUploadDynObj = faxUploadDynObj;			
		}
	
        ///***************************************
        /// FaxUploadConfig Related members
        ///***************************************		
        public bool IsFaxUploadEnabled
        {
        	get
        	{
        		// Returns true only when the object, its config and an enabled flag are all
        		// present. A missing object, a missing config and a disabled flag all read as
        		// false.
        		if(_faxUploadDynObj != null && _faxUploadDynObj.FaxUploadConfig != null && _faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload == EnableDisable.enabled)
        		{
        			return true;
        		}
        		return false;
        	}
        	set
        	{
        		// Creates the config element on demand, so a set succeeds even when the document
        		// had none. The flag is then written as enabled or disabled and is never left
        		// unset.
        		if(_faxUploadDynObj.FaxUploadConfig == null)
        		{
        			_faxUploadDynObj.FaxUploadConfig = new FaxUploadConfig();
        		}
        		if(value == true)
        		{
        			_faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload = EnableDisable.enabled;
        		}
        		else
        		{
        			_faxUploadDynObj.FaxUploadConfig.FeatureFaxUpload = EnableDisable.disabled;
        		}
        	}
        }
        
        
        public String FaxMasterHostname
        {
        	get
        	{
        		// A missing config and a missing hostname both give null.
        		if(_faxUploadDynObj.FaxUploadConfig != null && _faxUploadDynObj.FaxUploadConfig.Hostname != null)
        		{
        			return _faxUploadDynObj.FaxUploadConfig.Hostname;
        		}
        		return null;
        	}
        	set
        	{
        		// Uses the same on-demand creation as the enable flag, so setting the hostname may
        		// add a config element whose other fields keep their defaults.
        		if(_faxUploadDynObj.FaxUploadConfig == null)
        		{
        			_faxUploadDynObj.FaxUploadConfig = new FaxUploadConfig();
        		}
        		_faxUploadDynObj.FaxUploadConfig.Hostname = value;
        	}
        }
        
        ///***************************************
        /// FaxUploadJob Related members
        ///***************************************		
        public int FaxEntryID
        {
        	get
        	{
		     // Job members throw NotSupportedException when the job element is absent. Config
		     // members instead fall back to false or null.
		     if(_faxUploadDynObj.FaxUploadJob != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.FaxEntryID;
		     }
		     else
		        throw new NotSupportedException("FaxEntryID does not exist in the XML document");
		}
        }
        
        public OperationStatus OperationStatus
        {
        	get
        	{
		     if(_faxUploadDynObj.FaxUploadJob != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.OperationStatus;
		     }
		     else
		        throw new NotSupportedException("FaxUploadJob does not exist in the XML document");
		}
        }

        public Page[] FaxUploadPages
        {
        	get
        	{
		     // Returns the page array itself, so the caller sees and can change the same page
		     // objects.
		     if(_faxUploadDynObj.FaxUploadJob != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages;
		     }
		     else
		        throw new NotSupportedException("FaxUploadJob does not exist in the XML document");
		}
        }
        
        public Page GetFaxUploadPage(int pageIndex)
        {
		     // Returns null when the job, the page array or that page entry is missing. pageIndex
		     // is used directly as the array index.
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex];
		     }
		     else
		        return null;
        }

        public bool DoesColorSpaceExist(int pageIndex)
        {
		     // Each Does...Exist method pairs with a Get... method, which throws when the
		     // Specified flag is false. For example, if page 0 has ColorSpaceSpecified false,
		     // DoesColorSpaceExist(0) returns false and GetColorSpace(0) throws.
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpaceSpecified;
		     }
		     else
		        return false;
        }
        
        /// <summary>
        /// Uses two different exception messages, one for a page that lacks the field and one for a
        /// page index that finds no page.
        /// </summary>
        public ColorSpace GetColorSpace(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
			    // The Specified flag, not the enum value, decides whether the field is present,
			    // because an enum field always holds some value.
			    if(_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpaceSpecified)
			    {
		                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ColorSpace;
			    }
			    else
		                throw new NotSupportedException("ColorSpace does not exist in the XML document");
		     }
		     else
		                throw new NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        
        public bool DoesFaxCompressionMethodExist(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethodSpecified;
		     }
		     else
		        return false;
        }
        
        public FaxCompressionMethods GetFaxCompressionMethod(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
			    // Follows the same check-then-throw pattern as GetColorSpace, keyed on
			    // FaxCompressionMethodSpecified.
			    if(_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethodSpecified)
			    {
		                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxCompressionMethod;
			    }
			    else
		                throw new NotSupportedException("FaxCompressionMethod does not exist in the XML document");
		     }
		     else
		                throw new NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        
        public bool DoesImageFileEnumsExist(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnumsSpecified;
		     }
		     else
		        return false;
        }
        
        public ImageFileEnums GetImageFileEnums(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
			    // Follows the same pattern again, keyed on ImageFileEnumsSpecified.
			    if(_faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnumsSpecified)
			    {
		                return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ImageFileEnums;
			    }
			    else
		                throw new NotSupportedException("ImageFileEnums does not exist in the XML document");
		     }
		     else
		                throw new NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        
        /// <summary>
        /// Only the page must exist; the returned size array itself may be null.
        /// </summary>
        public MediaSizeDimensions[] GetFaxUploadPageSize(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].FaxUploadPageSize;
		     }
		     else
		                throw new NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
        
        /// <summary>
        /// Like the page size getter, this has no Specified flag, so a null ResourceURI passes
        /// straight through to the caller.
        /// </summary>
        public String GetResourceURI(int pageIndex)
        {
		     if(_faxUploadDynObj.FaxUploadJob != null && _faxUploadDynObj.FaxUploadJob.Pages != null && _faxUploadDynObj.FaxUploadJob.Pages[pageIndex] != null)
		     {
		        return _faxUploadDynObj.FaxUploadJob.Pages[pageIndex].ResourceURI;
		     }
		     else
		        throw new NotSupportedException(string.Format("pageIndex, {0}, is not valid", pageIndex));
        }
	}
}
