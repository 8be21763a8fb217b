using System;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
   /// <summary> 
   /// Class representing InternalPrintDyn
   /// </summary>
   public class hpLedmInternalPrintDyn : LowEndDataModel
   {
       //constants
       private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21";
       /// <summary>
       /// Only one tree version is offered, so only LEDMVersion.V1 is wrapped below.
       /// </summary>
       static readonly Type[] SupportedTreeTypes = {
		typeof(Com.HP.HPXML.DD.LEDMObjects.InternalPrint.InternalPrintDyn)
        
	};
       
       //fields
       private InternalPrintDynHelper1 _internalPrintDynTreeObj = null; 

       #region Construction
       //constructor
       /// <summary> 
       /// Empty constructor for use by hpLedmSdk to register these tree wrappers
       /// </summary>
       public hpLedmInternalPrintDyn() : base()
       {
           // Registers the V1 namespace so the tree can be matched against the discovery tree.
           Supported = true;
           RegisterVersions = new string[] { V1 };
       }

       /// <summary> 
       /// Constructor that accepts a discovery Tree which determines which tree to use for the object
       /// </summary>
       public hpLedmInternalPrintDyn(hpLedmDiscoveryTree discoveryTree) : this()
       {
           if (discoveryTree == null) 
           {
               throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
           }

           // An unsupported tree leaves the helper null, so the JobType setter must not be used on
           // that object.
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
                    // This builds an empty tree for the caller to fill through JobType and send
                    // with ExtractXmlData. Unlike the deserializing constructor, this path checks
                    // only TreeTypeVersion and not its TreeType.
                    XmlTreeObject =
                        Activator.CreateInstance(TreeTypeVersion.TreeType);

                    //now wrap the tree in additional helper classes
                    switch (TreeTypeVersion.Version) {
                        case LEDMVersion.V1:
                            _internalPrintDynTreeObj = new InternalPrintDynHelper1((Com.HP.HPXML.DD.LEDMObjects.InternalPrint.InternalPrintDyn)XmlTreeObject);
                            break;
                    }

                } else {
                    throw new System.NotSupportedException("version of InternalPrintDyn tree not supported");
                }
           }

       }
            

       //constructor
       /// <summary> 
       /// Constructor that accepts a string and discoveryTree and uses the string to deserialized into an object
       /// </summary>
       /// <param name="body">string representing a full tree</param>
       /// <param name="discoveryTree">discovery tree retrieved from the device, determines which tree version to use</param>
       public hpLedmInternalPrintDyn(String body, hpLedmDiscoveryTree discoveryTree) : this()
       {
            if (discoveryTree == null ) 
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
                // Only null is rejected here; an empty string goes on to encoding and
                // deserialization.
                if (body == null) {
                    throw new System.InvalidOperationException("body parameter cannot be null");
                }

                // determine the best tree version
			   DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

               //version of tree determined create tree object 
               if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                    // Deserialization works on bytes, so the string is encoded as UTF-8 first.
                    byte[] bodyBytes = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                    DeserializeXmlIntoObject(bodyBytes, TreeTypeVersion.TreeType);

                    //now wrap the tree in additional helper classes
                    switch (TreeTypeVersion.Version) {
                        case LEDMVersion.V1:
                            _internalPrintDynTreeObj = new InternalPrintDynHelper1((Com.HP.HPXML.DD.LEDMObjects.InternalPrint.InternalPrintDyn)XmlTreeObject);
                            break;
                    }

                } else {
                    throw new System.NotSupportedException("version of InternalPrintDyn tree not supported");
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
                 return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Sets the outcome of the operation of what type to perform on the printer. Default is Interactive.
        /// </summary>
        public JobType JobType {
            // This property is write-only, with no getter; the value can only be seen again in the
            // XML from ExtractXmlData.
            set { _internalPrintDynTreeObj.JobType = value; }
        }

        #endregion
   }
}
