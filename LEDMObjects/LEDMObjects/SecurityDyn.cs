/*
 * Wraps the SecurityDyn tree so the admin password can be read or set. Each constructor first
 * checks the discovery tree and marks the object unsupported when the tree is absent. Otherwise it
 * picks a tree version and builds a SecurityDynHelper1 over XmlTreeObject. The constructors differ
 * only in where that object comes from: a blank instance, a UTF-8 string body, or raw bytes.
 * Password goes through the helper, and ExtractXmlData serializes XmlTreeObject, so the usual
 * order is construct, set Password, then extract.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Channels;
    using Com.HP.HPXML.DD.LEDMObjects.Security;
    
    
    /// <summary>
    ///This class defines the hpLedmSecurityDyn tree.
    ///The root of the tree is "SecurityDyn".
    ///The classes in Security folder are used to define this tree.
    ///V1 works with firmware versions 04.420.1, 04.555.1, 04.561, and above.
    ///</summary>
    public class hpLedmSecurityDyn : LowEndDataModel
    {
        
        /// <summary>
        /// Schema namespace registered by the default constructor as the only version this class
        /// declares.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01";
        
        /// <summary>
        /// Stays null when the tree is absent or no V1 case runs, so Password needs a constructor
        /// that reached the V1 branch.
        /// </summary>
        private SecurityDynHelper1 _securityTreeObj;
        
        /// <summary>
        /// Candidate tree types handed to DetermineBestTreeVersion; only the V1 SecurityDyn type is
        /// listed.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = 
            {
                typeof(Com.HP.HPXML.DD.LEDMObjects.Security.SecurityDyn), 
            };
        
        /// <summary>
        /// Each other constructor chains here first, so Supported starts true and RegisterVersions
        /// is set before any discovery check can clear it.
        /// </summary>
        public hpLedmSecurityDyn()
        {
            this.Supported = true;
            this.RegisterVersions = new string[] {V1};
        }
        
        /// <summary>
        /// Builds a tree from nothing instead of parsing device data, so a new password request can
        /// be composed and then serialized.
        /// </summary>
        public hpLedmSecurityDyn(hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // When the device lacks this tree, no helper is built; callers should check Supported
            // before touching Password.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                // The chosen version is read back through TreeTypeVersion; a null there ends in
                // NotSupportedException.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if ((this.TreeTypeVersion != null))
                {
                    // Activator makes a new, unpopulated instance of the chosen tree type for the
                    // helper to wrap.
                    this.XmlTreeObject = Activator.CreateInstance(this.TreeTypeVersion.TreeType);
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _securityTreeObj = new SecurityDynHelper1(((Com.HP.HPXML.DD.LEDMObjects.Security.SecurityDyn)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of SecurityDyn tree not supported");
                }
            }
        }
        
        public hpLedmSecurityDyn(string body, hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                if ((body == null))
                {
                    throw new System.InvalidOperationException("body parameter cannot be null");
                }
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (((this.TreeTypeVersion != null) 
                            && (this.TreeTypeVersion.TreeType != null)))
                {
                    // The string is UTF-8 encoded and then follows the same deserialization path
                    // as the byte-array constructor; for example, a body containing "é" gives two
                    // bytes for that character.
                    byte[] btemp = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                    this.DeserializeXmlIntoObject(btemp, this.TreeTypeVersion.TreeType);
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _securityTreeObj = new SecurityDynHelper1(((Com.HP.HPXML.DD.LEDMObjects.Security.SecurityDyn)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of SecurityDyn tree not supported");
                }
            }
        }
        
        /// <summary>
        /// The treeData null check runs only after the tree is found, so for an absent tree a null
        /// treeData raises no error.
        /// </summary>
        public hpLedmSecurityDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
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
                    this.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _securityTreeObj = new SecurityDynHelper1(((Com.HP.HPXML.DD.LEDMObjects.Security.SecurityDyn)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of SecurityDyn tree not supported");
                }
            }
        }
        
        /// <summary>
        /// Returns XML serialized from XmlTreeObject, the object the helper was built over.
        /// </summary>
        public override string ExtractXmlData()
        {
            return this.SerializeObjectIntoXml();
        }
        
        /// <summary>
        ///This is the password property used to set the admin password.
        ///</summary>
        public string Password
        {
            get
            {
                return _securityTreeObj.Password;
            }
            // Works only when a helper exists, which needs the tree to be present and V1 to be
            // selected.
            set
            {
                _securityTreeObj.Password = value;
            }
        }
    }
}
