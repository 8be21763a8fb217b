using System;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
   /// <summary> 
   /// Class representing InternalPrintCap
   /// </summary>
   public class hpLedmInternalPrintCap : LowEndDataModel
   {
       //constants
       private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21";
       /// <summary>
       /// Only one capability tree version is offered, so only LEDMVersion.V1 is wrapped below.
       /// </summary>
       static readonly Type[] SupportedTreeTypes = {
		typeof(Com.HP.HPXML.DD.LEDMObjects.InternalPrint.InternalPrintCap)
        
	};
       
       //fields
       private InternalPrintCapHelper1 _internalPrintCapTreeObj = null; 

       #region Construction
       //constructor
       /// <summary> 
       /// Empty constructor for use by hpLedmSdk to register these tree wrappers
       /// </summary>
       public hpLedmInternalPrintCap() : base()
       {
           // Registers the V1 namespace so the tree can be matched against the discovery tree.
           Supported = true;
           RegisterVersions = new string[] { V1 };
       }

        //constructor
        /// <summary> 
        /// Constructor takes data in an xml tree-structure, deserializes the tree and wraps the tree in a full LEDM object
        /// </summary>
        /// <param name="treeData">
        ///     byte[] representing a full tree 
        /// </param>
        /// <param name="discoveryTree">
        ///     discovery tree retrieved from the device, determines which tree version to use
        ///  </param>
        public hpLedmInternalPrintCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
       {
            if (discoveryTree == null) 
            {
               throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // An unsupported tree leaves the helper null, and JobUrl and JobTypeSupport must not
            // be read then.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
               //this tree is not supported
               Supported = false;
            }
            else
           {
           // Only null is rejected here; an empty array goes on to deserialization.
           if (treeData == null)
		   {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
		   }

          // determine the best tree version
		   DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
           
		   //version of tree determined create tree object  and 
		   //deserialized data
		   if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                // The capability tree is read-only: ExtractXmlData always throws, so there is no
                // constructor that builds an empty tree to fill.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                //now wrap the tree in additional helper classes
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1:
                        _internalPrintCapTreeObj = new InternalPrintCapHelper1((Com.HP.HPXML.DD.LEDMObjects.InternalPrint.InternalPrintCap)XmlTreeObject);
                        break;
                }

            } else {
                throw new System.NotSupportedException("version of InternalPrintCap tree not supported");
            }
                					
           }

       }
        #endregion 

       #region Public methods

       /// <summary> 
       /// Extracts the individual object modified from the total XML when a PUT operation is performed
       /// </summary>
       /// <returns></returns>
       public override string ExtractXmlData()
       {
            //{Recommendation 3 - Extract XML Data}
                 throw new System.Exception("set operation not supported with InternalPrintCap");
       }

        /// <summary>
        /// Gets the field for JobURLs that identifies the Uniform Resource Locators (URLs) that are used with InternalPrint.
        /// </summary>
        public string JobUrl {
            get { return _internalPrintCapTreeObj.JobUrl; }
        }

        /// <summary>
        ///  Gets the field for a JobType element that identifies the Job types that are supported with the print engine. 
        /// </summary>
        public JobType[] JobTypeSupport {
            get { return _internalPrintCapTreeObj.JobTypeSupport; }
        }
        
        #endregion
   }
}
