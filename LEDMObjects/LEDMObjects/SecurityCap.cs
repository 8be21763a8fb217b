namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Channels;
    using Com.HP.HPXML.DD.LEDMObjects.Security;
    
    
    /// <summary>
    ///This class defines the hpLedmSecurityCap tree.
    ///The root of the tree is "SecurityCap".
    ///The classes in Security folder are used to define this tree.
    ///V1 works with firmware versions 04.420.1, 04.555.1, 04.561, and above.
    ///</summary>
    public class hpLedmSecurityCap : LowEndDataModel
    {
        
        /// <summary>
        /// Schema namespace of the only SecurityCap version this class registers.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01";
        
        /// <summary>
        /// Null when the device lacks the tree or a non-V1 version matched. Both accessors then
        /// throw NullReferenceException.
        /// </summary>
        private SecurityCapHelper1 _securityTreeObj;
        
        private static readonly Type[] SupportedTreeTypes = 
            {
                typeof(Com.HP.HPXML.DD.LEDMObjects.Security.SecurityCap), 
            };
        
        public hpLedmSecurityCap()
        {
            this.Supported = true;
            this.RegisterVersions = new string[] {V1};
        }
        
        public hpLedmSecurityCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // A missing tree gives Supported false rather than an exception, so check Supported
            // before reading the capabilities.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                if ((treeData == null))
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null");
                }
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (((this.TreeTypeVersion != null) 
                            && (this.TreeTypeVersion.TreeType != null)))
                {
                    // The cast in the switch relies on TreeType being the SecurityCap root from
                    // SupportedTreeTypes.
                    this.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _securityTreeObj = new SecurityCapHelper1(((Com.HP.HPXML.DD.LEDMObjects.Security.SecurityCap)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of SecurityCap tree not supported");
                }
            }
        }
        
        /// <summary>
        /// The capability tree is read-only, so every call throws.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.Exception("set operation not supported with SecurityCap");
        }
        
        /// <summary>
        ///Fixed parameter - the maximum length of the password, in characters.
        ///</summary>
        public int PasswordStringLength
        {
            get
            {
                // A character count as reported by the device. This class enforces no limit with
                // it.
                return _securityTreeObj.PasswordStringLength;
            }
        }
        
        /// <summary>
        ///The password encoding that is accepted by the product - current behavior is one from many.  That is, the client can pick which one to use.
        ///</summary>
        public Com.HP.HPXML.DD.LEDMObjects.Security.Encoding[] PasswordEncodingSupport
        {
            get
            {
                // A set of alternatives: the client picks any one listed encoding.
                return _securityTreeObj.PasswordEncodingSupport;
            }
        }
    }
}
