using System;
using System.Collections.Generic;
using System.Collections;

using Com.HP.HPXML.DD.DiscoveryTree.XMLObject;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This class represents the DiscoveryTree object.
    /// </summary>
    public class hpLedmDiscoveryTree : LowEndDataModel
    {
        private Com.HP.HPXML.DD.DiscoveryTree.XMLObject.DiscoveryTree _discoveryTree = null; //holds the data of the discovery tree
        
        /// <summary>
        /// Constructor.  Builds the discovery tree from the data read from the printer.
        /// </summary>
        /// <param name="treeData">The discovery tree data read from the printer.</param>
        public hpLedmDiscoveryTree(byte[] treeData)
        {
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            DeserializeXmlIntoObject(treeData, typeof(Com.HP.HPXML.DD.DiscoveryTree.XMLObject.DiscoveryTree));
            _discoveryTree = (Com.HP.HPXML.DD.DiscoveryTree.XMLObject.DiscoveryTree)XmlTreeObject;

            Supported = true;
        }

        /// <summary>
        /// Determines if a device tree type exists in the discovery tree.
        /// </summary>
        /// <typeparam name="T">The device tree type being searched for.</typeparam>
        /// <returns>True if the tree exists otherwise false.</returns>
        public bool DoesTreeExist<T>() where T : LowEndDataModel
        {
            //check for tree existance
            if (_discoveryTree != null)
            {
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                foreach (SupportedTree supTree in supTrees)
                {
                    string tmpTreeType = supTree.ResourceType;
                    if (tmpTreeType.Contains(typeof(T).Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        
        /// <summary>
        /// Determines if a device tree type exists in the discovery tree.
        /// </summary>
        /// <param name="type">The device tree type being searched for.</param>
        /// <returns>True if the tree exists otherwise false.</returns>
        public bool DoesTreeExist(Type type)
        {
            if (type == null)
            {
                throw new InvalidOperationException("type parameter cannot be null");
            }

            //check for tree existance
            if (_discoveryTree != null)
            {
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                foreach (SupportedTree supTree in supTrees)
                {
                    string tmpTreeType = supTree.ResourceType;
                    if (tmpTreeType.Contains(type.Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if a device interface type exists in the discovery tree.
        /// </summary>
        /// <typeparam name="T">The interface type being searched for.</typeparam>
        /// <returns>True if the interface exists otherwise false.</returns>
        public bool DoesInterfaceExist<T>()
        {
            //check for tree existance
            if (_discoveryTree.SupportedIfc != null)
            {
                SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;
                foreach (SupportedIfc supIfc in supIfcs)
                {
                    string tmpIfcType = supIfc.ResourceType;
                    if (tmpIfcType.Contains(typeof(T).Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        
        /// <summary>
        /// Determines if a device interface type exists in the discovery tree.
        /// </summary>
        /// <param name="type">The interface type being searched for.</param>
        /// <returns>True if the interface exists otherwise false.</returns>
        public bool DoesInterfaceExist(Type type)
        {
            if (type == null)
            {
                throw new InvalidOperationException("type parameter cannot be null");
            }
            
            //check for tree existance
            SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;
            if (supIfcs != null)
            {
                foreach (SupportedIfc supIfc in supIfcs)
                {
                    string tmpIfcType = supIfc.ResourceType;
                    if (tmpIfcType.Contains(type.Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the supported versions for the specified device tree.
        /// </summary>
        /// <typeparam name="T">The type of device tree to search for.</typeparam>
        /// <returns>List of version strings for the specified tree.</returns>
        public List<string> GetSupportedDeviceTreeVersions<T>()
        {
            if (_discoveryTree != null)
            {
                //get the desired tree type name
                string treeType = typeof(T).Name;

                //get the supported tree objects
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;

                //initialize list for the supported versions
                List<string> supportedVersions = new List<string>();

                //find supported version tree types
                foreach (SupportedTree supTree in supTrees)
                {
                    string tmpTreeType = supTree.ResourceType;
                    if (tmpTreeType.Contains(treeType))
                    {
                        supportedVersions.Add(supTree.Revision);
                    }
                }

                return supportedVersions;
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
        }
        
        /// <summary>
        /// Gets the supported versions for the specified device tree.
        /// </summary>
        /// <param name="treeType">The type of device tree to search for.</param>
        /// <returns>List of version strings for the specified tree.</returns>
        public ArrayList GetSupportedDeviceTreeVersions(Type treeType)
        {
            if (_discoveryTree != null)
            {
                if (treeType != null)
                {
                    //get the desired tree type name
                    string tmpTreeType = treeType.Name;

                    //get the supported tree objects
                    SupportedTree[] supTrees = _discoveryTree.SupportedTree;

                    //initialize list for the supported versions
                    ArrayList supportedVersions = new ArrayList();

                    //find supported version tree types
                    foreach (SupportedTree supTree in supTrees)
                    {
                        string tmpSupTreeType = supTree.ResourceType;
                        if (tmpSupTreeType.Contains(tmpTreeType))
                        {
                            supportedVersions.Add(supTree.Revision);
                        }
                    }

                    return supportedVersions;
                }
                else
                {
                    throw new InvalidOperationException("treeType parameter cannot be null");
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
        }
        
        /// <summary>
        /// Gets the supported versions for the specified device interface.
        /// </summary>
        /// <typeparam name="T">The type of device interface to search for.</typeparam>
        /// <returns>List of version strings for the specified interface.</returns>
        public List<string> GetSupportedDeviceInterfaceVersions<T>()
        {
            if (_discoveryTree != null)
            {
                //get the desired interface type name
                string interfaceType = typeof(T).Name;

                //get the supported interface objects
                SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;

                //initialize list for the supported versions
                List<string> supportedVersions = new List<string>();

                //find supported version interface types
                foreach (SupportedIfc supIfc in supIfcs ?? new SupportedIfc[0])
                {
                    string tmpIfcType = supIfc.ResourceType;
                    if (tmpIfcType.Contains(interfaceType))
                    {
                        supportedVersions.Add(supIfc.Revision);
                    }
                }

                return supportedVersions;
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
        }
        
        /// <summary>
        /// Gets the supported versions for the specified device interface.
        /// </summary>
        /// <param name="interfaceType">The type of device interface to search for.</param>
        /// <returns>List of version strings for the specified interface.</returns>
        public ArrayList GetSupportedDeviceInterfaceVersions(Type interfaceType)
        {
            if (_discoveryTree != null)
            {
                if (interfaceType != null)
                {
                    //get the desired interface type name
                    string tmpIfcType = interfaceType.Name;

                    //get the supported tree objects
                    SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;

                    //initialize list for the supported versions
                    ArrayList supportedVersions = new ArrayList();

                    //find supported version tree types
                    foreach (SupportedIfc supIfc in supIfcs ?? new SupportedIfc[0])
                    {
                        string tmpSupIfcType = supIfc.ResourceType;
                        if (tmpSupIfcType.Contains(tmpIfcType))
                        {
                            supportedVersions.Add(supIfc.Revision);
                        }
                    }

                    return supportedVersions;
                }
                else
                {
                    throw new InvalidOperationException("interfaceType parameter cannot be null");
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }
        }
        
        /// <summary>
        /// Gets the name of a tree type based on the assigned uriPath
        /// </summary>
        /// <param name="uriPath">The uriPath for the tree type whose name is needed</param>
        /// <returns>The name of the tree type</returns>
        public string GetTreeName(string uriPath)
        {
            if (uriPath == null || uriPath.Equals(String.Empty))
            {
                throw new InvalidOperationException("uriPath parameter cannot be null or empty");
            }

            //check for tree existance
            if (_discoveryTree != null)
            {
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                foreach (SupportedTree supTree in supTrees)
                {
                    if (supTree.ResourceURI.Equals(uriPath))
                    {
                        return supTree.ResourceType;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            return null;
        }
        
        /// <summary>
        /// Gets the name of an interface type based on the assigned uriPath
        /// </summary>
        /// <param name="uriPath">The uriPath for the interface type whose name is needed</param>
        /// <returns>The name of the interface type</returns>
        public string GetInterfaceName(string uriPath)
        {
            if (uriPath == null || uriPath.Equals(String.Empty))
            {
                throw new InvalidOperationException("uriPath parameter cannot be null or empty");
            }

            //check for tree existance
            if (_discoveryTree != null)
            {
                SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;
                foreach (SupportedIfc supIfc in supIfcs ?? new SupportedIfc[0])
                {
                    if (supIfc.ManifestURI.Equals(uriPath))
                    {
                        return supIfc.ResourceType;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            return null;
        }
        
        /// <summary>
        /// Gets the uri for a supported version of a device tree.
        /// </summary>
        /// <typeparam name="T">The type of device tree to search for.</typeparam>
        /// <returns>The uri for the supported tree, null if tree type not supported.</returns>
        public string GetTreeUri<T>() where T : LowEndDataModel
        {
            if (_discoveryTree != null)
            {
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                foreach (SupportedTree supTree in supTrees)
                {
                    string tmpTreeType = supTree.ResourceType;
                    if (tmpTreeType.Contains(typeof(T).Name))
                    {
                        return supTree.ResourceURI;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            return null;
        }
        
        /// <summary>
        /// Gets the uri for a supported version of a device tree.
        /// </summary>
        /// <param name="type">The type of device tree to search for.</param>
        /// <returns>The uri for the supported tree, null if tree type not supported.</returns>
        public string GetTreeUri(string type)
        {
            if (type == null || type.Equals(String.Empty))
            {
                throw new InvalidOperationException("type parameter cannot be null or empty");
            }

            if (_discoveryTree != null)
            {
                SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                foreach (SupportedTree supTree in supTrees)
                {
                    string tmpTreeType = supTree.ResourceType;
                    if (tmpTreeType.Contains(type))
                    {
                        return supTree.ResourceURI;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            return null;
        }

        /// <summary>
        /// Gets the uri for a supported version of an interface tree.
        /// </summary>
        /// <typeparam name="T">The type of interface tree to search for.</typeparam>
        /// <returns>The uri for the supported interface, null if the interface type is not supported.</returns>
        public string GetInterfaceManifestUri<T>() where T : LowEndDataModel
        {
            if (_discoveryTree != null)
            {
                SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;

                if (null != supIfcs)
                {
                    foreach (SupportedIfc supIfc in supIfcs)
                    {
                        string tmpIfcType = supIfc.ResourceType;
                        if (tmpIfcType.Contains(typeof(T).Name))
                        {
                            return supIfc.ManifestURI;
                        }
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            return null;
        }

        /// <summary>
        /// Gets the uri for a supported version of an interface tree.
        /// </summary>
        /// <param name="type">The type of interface tree to search for.</param>
        /// <param name="log">The logger to write progress to.</param>
        /// <returns>The uri for the supported interface, null if the interface type is not supported.</returns>
        public string GetInterfaceManifestUri(string type, ILogger log)
        {
            log.LogInfo("**** Entering GetInterfaceManifestUri ****", LogMessageType.Unknown);
            log.LogInfo("Type: " + type, LogMessageType.Informational);

            if (string.IsNullOrEmpty(type))
            {
                log.LogError("Type parameter cannot be null or empty.", LogMessageType.Informational);
                throw new InvalidOperationException("type parameter cannot be null or empty");
            }

            if (_discoveryTree != null)
            {
                log.LogInfo("DiscoveryTree not equal null.", LogMessageType.Informational);

                SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;

                if (null != supIfcs)
                {
                    foreach (SupportedIfc supIfc in supIfcs)
                    {
                        if (null != supIfc.ResourceType)
                        {
                            string tmpIfcType = supIfc.ResourceType;
                            log.LogInfo("InterfaceType: " + tmpIfcType, LogMessageType.Informational);
                            
                            if (tmpIfcType.Contains(type))
                            {
                                log.LogInfo("ManifestURI: " + supIfc.ManifestURI, LogMessageType.Informational);
                                log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Unknown);

                                return supIfc.ManifestURI;
                            }
                        }
                        else
                        {
                            log.LogInfo("Supported interface resource type is null.", LogMessageType.Informational);
                            log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Unknown);
                            return null;
                        }
                    }
                }
                else
                {
                    if (type.Equals("hpLedmIoMgmt"))
                    {
                        log.LogInfo("Supported interface is hpLedmIoMgmt but not found.", LogMessageType.Informational);
                        log.LogError("Throwing NoIoMgmtManifestException.", LogMessageType.Unknown);
                        throw new NoIoMgmtManifestException("hpLedmIoMgmt resource type not found.");
                    }
                    else
                    {
                        log.LogInfo("Supported interface is null.", LogMessageType.Informational);
                        log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Unknown);

                        return null;
                    }
                }
            }
            else
            {
                log.LogError("_discoveryTree cannot be null.", LogMessageType.Informational);
                throw new InvalidOperationException("_discoveryTree cannot be null");
            }

            log.LogInfo("InterfaceType is null.", LogMessageType.Informational);
            log.LogInfo("---- Exiting GetInterfaceManifestUri ----", LogMessageType.Unknown);
            return null;
        }

        /// <summary>
        /// Retrieves the tree type names supported by the discovery tree.
        /// </summary>
        public ArrayList TreeTypeNames
        {
            get
            {
                if (_discoveryTree != null)
                {
                    ArrayList treeTypeNames = new ArrayList();

                    SupportedTree[] supTrees = _discoveryTree.SupportedTree;
                    
                    foreach (SupportedTree supTree in supTrees)
                    {
                        treeTypeNames.Add(supTree.ResourceType);   
                    }

                    return treeTypeNames;
                }
                else
                {
                    throw new InvalidOperationException("_discoveryTree cannot be null");
                }
            }
        }
        
        /// <summary>
        /// Retrieves the interface type names supported by the discovery tree.
        /// </summary>
        public ArrayList InterfaceTypeNames
        {
            get
            {
                if (_discoveryTree != null)
                {
                    ArrayList interfaceTypeNames = new ArrayList();

                    SupportedIfc[] supIfcs = _discoveryTree.SupportedIfc;

                    foreach (SupportedIfc supIfc in supIfcs ?? new SupportedIfc[0])
                    {
                        interfaceTypeNames.Add(supIfc.ResourceType);
                    }

                    return interfaceTypeNames;
                }
                else
                {
                    throw new InvalidOperationException("_discoveryTree cannot be null");
                }
            }
        }

        /// <summary>
        /// The XML representation of the object.  
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new NotSupportedException("set operation not supported with this object");
        }
    }//end class
}//end namespace
