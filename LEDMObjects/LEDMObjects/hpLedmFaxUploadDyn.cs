using System;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload;
using Com.HP.HPXML.DD.DDFax;

namespace Com.HP.HPXML.DD.LEDMObjects
{
   /// <summary> 
   ///  Class representing FaxUploadDyn
   /// </summary>
   public class hpLedmFaxUploadDyn : LowEndDataModel
   {
       //constants
       
       private static readonly string	 V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01";
       /// <summary>
       /// Only one tree type is offered to DetermineBestTreeVersion. For that reason each
       /// constructor's switch handles only LEDMVersion.V1, and _faxUploadObj stays null for any
       /// other version.
       /// </summary>
       static readonly Type[] SupportedTreeTypes = {
		typeof(Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn) 
		
   };
       
       //fields
       private Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDynHelper1 _faxUploadObj = null; 

       #region Construction

       //constructor
       /// <summary> 
       /// Empty constructor for use by hpLedmSdk to register these tree wrappers
       /// </summary>
       public hpLedmFaxUploadDyn() : base()
       {
           // Supported starts true, and the constructors below clear it when the device does not
           // offer this tree. Registering V1 here is what lets IsTreeVersionRegistered accept that
           // namespace in the namespace-based constructor.
           Supported = true;
           RegisterVersions = new string[] { V1 };
       }

       /// <summary> 
       /// Constructor that accepts a discovery Tree which determines which tree to use for the object
       /// </summary>
       public hpLedmFaxUploadDyn(hpLedmDiscoveryTree discoveryTree)
           : this()
       {
           // A null discovery tree is rejected before the support check. It therefore throws even
           // where the tree would only have been reported as unsupported.
           if (discoveryTree == null)
           {
               throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
           }

           // When the device lacks this tree, no exception is raised. Supported is false and no
           // helper is created, so none of the properties or Get methods below can be used on this
           // object.
           if (!discoveryTree.DoesTreeExist(this.GetType()))
           {
               //this tree is not supported
               Supported = false;
           }
           else
           {

               // determine the best tree version
               DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

               //version of tree determined create tree object
               if (TreeTypeVersion != null) {
                   // No body is supplied here, so an empty tree instance is created for the caller
                   // to fill through the setters and send with ExtractXmlData. Activator needs the
                   // tree type to have a public parameterless constructor.
                   XmlTreeObject =
                       Activator.CreateInstance(TreeTypeVersion.TreeType);

                   //now wrap the tree in additional helper classes
                   switch (TreeTypeVersion.Version) {
                       case LEDMVersion.V1:
                           _faxUploadObj = new FaxUploadDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn)XmlTreeObject);
                           break;
                   }

               } else {
                // Reached when no registered version matches what the device offers.
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
           }
       }

       /// <summary> 
       /// Constructor that accepts a string and discoveryTree and uses the string to deserialized into an object
       /// </summary>
       /// <param name="body">XML string representing a full tree</param>
       /// <param name="discoveryTree">discovery tree retrieved from the device, determines which tree to use</param>
       public hpLedmFaxUploadDyn(string body, hpLedmDiscoveryTree discoveryTree)
           : this()
       {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
               //this tree is not supported
               Supported = false;
            }
            else
            {
                // The body is checked only once support is known, so an unsupported device with an
                // empty body does not throw.
                if ((body == null) || (body.Equals(string.Empty)))
                {
                    throw new System.InvalidOperationException("body parameter cannot be null or empty");
                }

                // determine the best tree version
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

                //version of tree determined create tree object  and 
                //deserialized data
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                // Deserialization works on bytes, so the string is encoded as UTF-8 first.
                byte[] bodyBytes = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(bodyBytes, TreeTypeVersion.TreeType);

                //now wrap the tree in additional helper classes
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1:
                        _faxUploadObj = new FaxUploadDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn)XmlTreeObject);
                        break;
                }

            } else {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
           }
           
       }

       /// <summary> 
       /// Constructor that accepts a byte[] and discoveryTree and uses the byte[] to deserialized into an object
       /// </summary>
       /// <param name="treeData">Byte array with XML data representing a full tree</param>
       /// <param name="discoveryTree">discovery tree retrieved from the device, determines which tree to use</param>
       public hpLedmFaxUploadDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
           : this()
       {
           if (discoveryTree == null)
           {
               throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
           }

           if (!discoveryTree.DoesTreeExist(this.GetType()))
           {
               //this tree is not supported
               Supported = false;
           }
           else
           {
               // As with the string body, an empty or null array throws only when the device
               // supports the tree.
               if ((treeData == null) || (treeData.Length == 0))
               {
                   throw new System.InvalidOperationException("treeData parameter cannot be null or empty");
               }

               // determine the best tree version
               DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

               //version of tree determined create tree object  and 
               //deserialized data
               if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    //now wrap the tree in additional helper classes
                    switch (TreeTypeVersion.Version) {
                        case LEDMVersion.V1:
                            _faxUploadObj = new FaxUploadDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn)XmlTreeObject);
                            break;
                    }

               } else {
                    throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
				}					
           }
           
       }

        //constructor
        /// <summary> 
        /// Constructor takes data in an xml tree-structure, deserializes the tree and wraps the tree in a full LEDM object
        /// </summary>
        /// <param name="treeData">
        ///     Byte array with XML data representing a full tree 
        /// </param>
        /// <param name="nameSpace">
        ///        tree-structure are influenced by xml namespace
        ///  </param>
        /// <param name="treeType">
        ///        the defined class structure of the tree
        ///  </param>
        public hpLedmFaxUploadDyn(byte[] treeData, string nameSpace, Type treeType)
            : this()
        {
            // Check to see if the caller is attempting to construct an interface that's
            // not supported
            if (nameSpace == null)
            {
                throw new System.InvalidOperationException("nameSpace parameter cannot be null");
            }

            // An unregistered namespace marks the object unsupported and returns before treeData
            // is checked, leaving the helper null.
            if (IsTreeVersionRegistered(nameSpace) == false)
            {
                // This interface isn't supported by this LEDM object
                Supported = false;
                return;
            }

            if ((treeData == null) || (treeData.Length == 0))
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null or empty");
            }
            
            // Determine the best or supported version of the tree supported by the object
            DetermineBestTreeVersion(nameSpace, treeType);

            //version of tree determined 
            // create tree object and deserialized data and 
            //add it to FaxUploadDyn object
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                // On this path the deserialized object is a FaxUploadJob, not a whole
                // FaxUploadDyn; the cast below depends on that.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                //now wrap the tree in additional helper classes
                Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn faxUploadDyn;
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1:
                        // The job is wrapped in a fresh FaxUploadDyn so the same helper type
                        // serves as in the other constructors. XmlTreeObject itself still holds
                        // only the job, not this wrapper.
                        faxUploadDyn = new Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadDyn();
                        faxUploadDyn.FaxUploadJob = (Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.FaxUploadJob)XmlTreeObject;
                        _faxUploadObj = new FaxUploadDynHelper1(faxUploadDyn);
                        break;
                }

            } else {
                throw new System.NotSupportedException("version of FaxUploadDyn tree not supported");
            }
        }

       #endregion 

       #region Public methods

        /// <summary> 
        /// Extracts the individual object modified and used on the set operation
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // This object is writable, so it returns the serialized tree instead of throwing as
            // the capability objects do.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Sets the value to true or false. Setting the IsFaxUploadEnabled state to false indicates that fax upload has been canceled and any resources that are using the Resource URIs may be freed.
        /// </summary>
        public bool IsFaxUploadEnabled {
            get { return _faxUploadObj.IsFaxUploadEnabled; }
            set { _faxUploadObj.IsFaxUploadEnabled = value; }
        }

        /// <summary>
        ///  Gets and Sets the field for the host name to which any uploaded images originated from must handled by. 
        ///  This element of the dynamic EWS object is settable to the host name. 
        /// </summary>
        public string FaxMasterHostname {
            get { return _faxUploadObj.FaxMasterHostname; }
            set { _faxUploadObj.FaxMasterHostname = value; }
        }

        /// <summary>
        /// Gets the field for the Fax Log ID,Which can be used as a index to access the ResourceURIs.
        /// </summary>
        public int FaxLogID {
            // The helper's FaxEntryID is exposed under the name FaxLogID.
            get { return _faxUploadObj.FaxEntryID; }
        }


        /// <summary>
        /// Gets the field for the operation status
        ///This is a read-only field. Valid values are constrained to the following enumerated values: OKDone, OKProcessing, and Failed.
        /// </summary>
        public OperationStatus OperationStatus {
            get { return _faxUploadObj.OperationStatus; }
        }

        /// <summary>
        /// Gets the field for the array of FaxPages
        /// </summary>
        public Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.Page[] FaxUploadPages {
            get { return _faxUploadObj.FaxUploadPages; }
        }

        /// <summary>
        /// Gets the field Page from the FaxUploadJob list
        /// </summary>
        public Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload.Page GetFaxUploadPage(int pageIndex) {
            // pageIndex is passed through unchecked; range handling is left to the helper.
            return _faxUploadObj.GetFaxUploadPage(pageIndex);
        }

        /// <summary>
        /// Gets the field for any specific color space extensions
        /// </summary>
        /// <returns></returns>
        public bool DoesColorSpaceExist(int pageIndex) {
            // The optional page elements each have a Does...Exist query next to their getter, and
            // both take the same pageIndex.
            return _faxUploadObj.DoesColorSpaceExist(pageIndex);
        }

        /// <summary>
        /// Gets the field for color space 
        ///There is a limit of one instance of this element within a Page. 
        ///Valid values are An element of the ColorSpace enumeration
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public ColorSpace GetColorSpace(int pageIndex ) {
            return _faxUploadObj.GetColorSpace(pageIndex);
        }

        
        /// <summary>
        /// Gets the field of FaxCompressionMethod
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public bool DoesFaxCompressionMethodExist(int pageIndex) {
            return _faxUploadObj.DoesFaxCompressionMethodExist(pageIndex);
        }

        /// <summary>
        /// Gets the field for FaxCompressionMethod
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public FaxCompressionMethods GetFaxCompressionMethod(int pageIndex ) {
            return _faxUploadObj.GetFaxCompressionMethod(pageIndex);
        }

        /// <summary> 
        /// Gets ImageFileEnums for  the index passed from FaxUploadPages array if the the Enums is not empty.
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public bool DoesImageFileEnumsExist(int pageIndex) {
            return _faxUploadObj.DoesImageFileEnumsExist(pageIndex);
        }

        /// <summary>
        /// Gets the ImageFileEnums entity from the FaxUploadPages array for the pageIndex
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public ImageFileEnums GetImageFileEnums(int pageIndex) {
            return _faxUploadObj.GetImageFileEnums(pageIndex);
        }

        /// <summary>
        /// Retrieves the MediaSizeDimension set for the page
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public MediaSizeDimensions[] GetFaxUploadPageSize(int pageIndex) {
            // Returns an array for the page rather than a single size.
            return _faxUploadObj.GetFaxUploadPageSize(pageIndex);
        }

        /// <summary>
        /// Gets ResourceURI for the passed pageIndex from the FaxUploadJob list.
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public string GetResourceURI(int pageIndex) {
            return _faxUploadObj.GetResourceURI(pageIndex);
        }

        #endregion
    }
}
