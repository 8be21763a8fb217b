/**
 * LowEndDataModel is the base implementation of all LEDM objects.
 *
 * This implementation is unique for each LEDM interface definition file.  That is
 * to say, each interface (such as for FaxUpload) will require a unique implementation of the
 * Low End Data Model.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Subclasses register namespaces first and then call a DetermineBest method. That method sets
    /// TreeTypeVersion, which Version and BaseTreeType read.
    /// </summary>
    public abstract class LowEndDataModel : XmlDataModel
    {
        /// <summary>
        /// Provides a method to safely register devices version
        /// assigned to the LEDM "Enum" constants.
        /// </summary>
        public enum LEDMVersion
        {
            /// <summary>
            /// Order matters here. Registration maps the n-th namespace to the n-th name of this
            /// enum, so members keep this order and new ones go at the end.
            /// </summary>
            V1 = 0,
            V2 = 1
        }

        /**
         * _versions is the collection of tree versions supported by the
         * concrete implementation of this data structure.  The key is the
         * namespace string, and the value is an LEDMVersion.
         */
        private Hashtable _versions = null;

        /**
         * Does all the work necessary to register supported tree versions.
         * Must be called by the concrete implementation, usually done in
         * its constructor.
         */
        protected string[] RegisterVersions
        {
            set
            {
                // A null or empty array leaves the table unchanged. Repeated calls add to the same
                // table and overwrite equal keys.
                if (((null != value)) && ((0 < value.Length)))
                {
                    if ((null == _versions))
                    {
                        _versions = new Hashtable();
                    }

                    // Enum.GetNames lists names in value order, so { nsA, nsB } registers nsA as
                    // V1 and nsB as V2. More namespaces than LEDMVersion members throws
                    // IndexOutOfRangeException.
                    string[] names = Enum.GetNames(typeof(LowEndDataModel.LEDMVersion));
                    for (int i = 0; i < value.Length; ++i)
                    {
                        _versions[value[i]] = Enum.Parse(typeof(LowEndDataModel.LEDMVersion), names[i]);
                    }
                }
            }
        }

        /**
         * Checks a given version against the registered versions included with
         * RegisterVersions, returning true if the version string is already registered.
         */
        protected bool IsTreeVersionRegistered(string version)
        {
            // The lookup is exact and case-sensitive.
            if ((null != _versions) && (0 < _versions.Count))
            {
                return _versions.ContainsKey(version);
            }
            return false;

        }

        /**
         * Does all the work necessary to register supported interface versions.
         * Used for those interface types that do not contain a namespace, and thus
         * a special 'urn' is determined in the concrete implementation.  This urn is used
         * as the key value, and the array of namespaces is the value (it is the same array
         * of namespaces passed into the DetermineBestInterfaceVersion method.
         * This methid must be called by the concrete implementation, usually done in
         * its constructor.
         */
        protected string[][] RegisterInterfaceVersions
        {
            set
            {
                // Keys here are string arrays, which Hashtable compares by reference. ContainsKey
                // with another array of equal content therefore misses, so
                // DetermineBestInterfaceVersion(string[]) compares contents instead.
                if (((null != value)) && ((0 < value.Length)))
                {
                    if ((null == _versions))
                    {
                        _versions = new Hashtable();
                    }

                    string[] names = Enum.GetNames(typeof(LowEndDataModel.LEDMVersion));
                    for (int i = 0; i < value.Length; ++i)
                    {
                        // Same positional mapping as RegisterVersions. A table mixing array keys
                        // with string keys makes the typed foreach loops in the lookup methods
                        // throw InvalidCastException.
                        _versions[value[i]] = Enum.Parse(typeof(LowEndDataModel.LEDMVersion), names[i]);
                    }
                }
            }
        }

        /**
         * Given an Array of Types (each being a subclass of XmlRootAttribute),
         * determine the best version of the tree for instantiation.  The
         * _versions Hashtable is used along with the Device Tree Discovery Tree to
         * accomplish this.  The BaseTreeType produced as a member of this class
         * will be used by subclasses to further instantiate the Base XML tree
         * into the _xmlTreeObject.
         */
        protected void DetermineBestTreeVersion(Type[] supportedTreeTypes, hpLedmDiscoveryTree discoveryTree)
        {
            // Versions must be registered first, because a namespace match reads _versions without
            // a null check. discoveryTree must be non-null whenever types are passed.
            if (((null != supportedTreeTypes)) && ((0 < supportedTreeTypes.Length)))
            {
                // Loop through all supported types.
                foreach (Type type in supportedTreeTypes)
                {
                    // Inner loop through all the supported device tree versions as reported from
                    // the device.
                    ArrayList versions = discoveryTree.GetSupportedDeviceTreeVersions(this.GetType());
                    // Every match overwrites TreeTypeVersion, so the last matching type in
                    // supportedTreeTypes wins. With no match, the previous value stays, which is
                    // initially null.
                    foreach (string versionSupported in versions)
                    {
                        object[] attrs = type.GetCustomAttributes(typeof(XmlRootAttribute), false);
                        // Only handling namespaces now, not root elements
                        if ((null != attrs) && (0 < attrs.Length))
                        {
                            string nameSpace = null;
                            // Only the last XmlRootAttribute's namespace is kept. A type with no
                            // attribute or no namespace never matches.
                            foreach (XmlRootAttribute attr in attrs)
                            {
                                nameSpace = attr.Namespace;
                            }

                            // Is the namespace of this type found in the DDT?
                            if ((null != nameSpace))
                            {
                                // The device's namespace is matched ignoring case. The table
                                // lookup below is case-sensitive, so the type's namespace must
                                // equal the registered string exactly.
                                int compare = string.Compare(nameSpace, versionSupported, true);
                                if (0 == compare)
                                {
                                    if (_versions.ContainsKey(nameSpace))
                                    {
                                        // Yes, create a TreeTypeAndVersion object
                                        TreeTypeVersion = new TreeTypeAndVersion(type, (LowEndDataModel.LEDMVersion)_versions[nameSpace], nameSpace);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /**
         * Given an Array of Types (each being a subclass of XmlRootAttribute),
         * determine the best version of the interface for instantiation.  The
         * _versions Hashtable is used along with the Device Tree Discovery Tree to
         * accomplish this.  The BaseTreeType produced as a member of this class
         * will be used by subclasses to further instantiate the Base XML tree
         * into the _xmlTreeObject.
         */
        protected void DetermineBestInterfaceVersion(Type[] supportedInterfaceTypes, hpLedmDiscoveryTree discoveryTree)
        {
            // Same rules as the tree overload, but using the device's interface versions. Versions
            // must be registered first, and the last match wins.
            if (((null != supportedInterfaceTypes)) && ((0 < supportedInterfaceTypes.Length)))
            {
                // Loop through all supported types.
                foreach (Type type in supportedInterfaceTypes)
                {
                    // Inner loop through all the supported device interface versions as reported from
                    // the device.
                    ArrayList versions = discoveryTree.GetSupportedDeviceInterfaceVersions(this.GetType());
                    foreach (string versionSupported in versions)
                    {
                        object[] attrs = type.GetCustomAttributes(typeof(XmlRootAttribute), false);
                        // Only handling namespaces now, not root elements
                        if ((null != attrs) && (0 < attrs.Length))
                        {
                            string nameSpace = null;
                            foreach (XmlRootAttribute attr in attrs)
                            {
                                nameSpace = attr.Namespace;
                            }

                            // Is the namespace of this type found in the DDT?
                            if ((null != nameSpace))
                            {
                                int compare = string.Compare(nameSpace, versionSupported, true);
                                if (0 == compare)
                                {
                                    if (_versions.ContainsKey(nameSpace))
                                    {
                                        // Yes, create a TreeTypeAndVersion object
                                        TreeTypeVersion = new TreeTypeAndVersion(type, (LowEndDataModel.LEDMVersion)_versions[nameSpace], nameSpace);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /**
         * Finds the tree type based on the version provided, and records the type and
         * LEDMVersion for later use.  This method should be
         * called after the RegisterVersions method is called, as it uses the versions hastable,
         * which would normally be populated by RegisterVersions.
         */
        protected void DetermineBestTreeVersion(string version, Type treeType)
        {
            // Matches exactly and case-sensitively; a null or unregistered version leaves
            // TreeTypeVersion unchanged. Every key must be a string, or the loop throws
            // InvalidCastException.
            if ((null != _versions) && (null != _versions.Keys))
            {
                foreach (string s in _versions.Keys)
                {
                    if (s.Equals(version))
                    {
                        TreeTypeVersion = new TreeTypeAndVersion(treeType, (LowEndDataModel.LEDMVersion)_versions[version], version);
                    }
                }
            }
        }

        /**
         * Similar to the 'DetermineBestTreeVersion' method, this method decides which version of
         * the interface implementation to use.  The _versions Hashtable is keyed off arrays of
         * namespaces.  If a key matches the array of namespaces passed in, the BaseTreeType will
         * be null, but the LEDMVersion will still be valid.
         * This method should be
         * called after the RegisterInterfaceVersions method is called, as it uses the versions hastable,
         * which would normally be populated by RegisterInterfaceVersions.
         */
        protected void DetermineBestInterfaceVersion(string[] supportedInterfaceNamespaces)
        {
            // Every key must be a string array, as set by RegisterInterfaceVersions. A match
            // records a null TreeType and Namespace, so BaseTreeType then returns null while
            // Version stays valid.
            if ((null != _versions) && (null != _versions.Keys))
            {
                foreach (string[] tableNameSpaces in _versions.Keys)
                {
                    // A simple compare to see if they are the same
                    // arrays should show the device supports this version.
                    if (AreArraysEqual(tableNameSpaces, supportedInterfaceNamespaces))
                    {
                        // Yes!  The arrays are the same, create a TreeTypeAndVersion object
                        TreeTypeVersion = new TreeTypeAndVersion(null, (LowEndDataModel.LEDMVersion)_versions[tableNameSpaces], null);
                    }
                }
            }
        }

        /**
         * Compares two given arrays of string, and if they have the same number of
         * elements, and the elements are the same in value, and in the same order, it
         * returns true.  It returns false if any of the conditions fail.
         */
        private bool AreArraysEqual(string[] ary1, string[] ary2)
        {
            // Both arrays must be non-null. Order counts, so { "a", "b" } and { "b", "a" } are
            // unequal; elements compare by ordinal, case-sensitive value.
            bool equal = true;
            if (ary1.Length == ary2.Length)
            {
                for (int i = 0; i < ary1.Length; ++i)
                {
                    if (ary1[i] != ary2[i])
                    {
                        equal = false;
                        break;
                    }
                }
            }
            else
            {
                equal = false;
            }
            return equal;
        }

        /**
         * LowEndDataModel provides a means by which tree data is instantiated into its own objects.
         * These object names vary between implementations, and to provide a common place where
         * this name can be saved, TreeTypeVersion class will be used.  It contains the type, once set by
         * DetermineBestTreeVersion, and also the LEDMVersion.
         */
        protected HPXML.DD.LEDMObjects.LowEndDataModel.TreeTypeAndVersion TreeTypeVersion { get; private set; }

        /**
         * Returns the tree version set with DetermineBestTreeVersion; this method will throw an exception
         * if the version has not been determined.  This method provides a way for objects that use tree
         * versions a way to instantiate a tree knowing its version.
         */
        public LowEndDataModel.LEDMVersion Version
        {
            get
            {
                // Throws until a DetermineBest method has found a match.
                if ((null == TreeTypeVersion))
                {
                    throw new InvalidOperationException("internal TreeTypeVersion object cannot be null");
                }
                return TreeTypeVersion.Version;
            }
        }

        /**
         * Returns the tree type set with DetermineBestTreeVersion; this method will throw an exception
         * if the version has not been determined.
         */
        public Type BaseTreeType
        {
            get
            {
                if ((null == TreeTypeVersion))
                {
                    throw new InvalidOperationException("internal TreeTypeVersion object cannot be null");
                }
                // Null when the match came from DetermineBestInterfaceVersion(string[]).
                return TreeTypeVersion.TreeType;
            }
        }

        /**
         * Tracks whether the particular device being operated on actually supports the function
         * a calling client is checking for support on. For example, if the calling client asks
         * for a media path config object, and the device being worked with does not have a media
         * path, then the Supported bit will get set to false.  Users of the LEDM object will
         * be able to assume the device does not support the call.
         */
        public bool Supported { get; protected set; }

        /// <summary>
        /// Immutable record of the chosen type, version and namespace. TreeType and Namespace are
        /// null for matches made on namespace arrays.
        /// </summary>
        protected class TreeTypeAndVersion
        {
            public TreeTypeAndVersion(Type treeType, LowEndDataModel.LEDMVersion version, string nameSpace)
            {
                TreeType = treeType;
                Version = version;
                Namespace = nameSpace;
            }

            public Type TreeType { get; private set; }

            public LowEndDataModel.LEDMVersion Version { get; private set; }

            public string Namespace { get; private set; }
        }

        /**
         * Produced a string representation of the member of this object.
         */
        public override string ToString()
        {
            Type T = this.GetType();
            PropertyInfo[] info = T.GetProperties();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("LEDM Object: ").Append(base.ToString()).Append(":\r\n");

            // Null-valued properties are left out. A property whose getter throws is skipped, as
            // Version and BaseTreeType do before a match, so an undetermined version does not make
            // ToString throw.
            foreach (PropertyInfo property in info)
            {
                string name = property.Name;
                string val = null;
                try
                {
                    object valObj = property.GetValue(this, null);
                    if (null != valObj)
                    {
                        val = valObj.ToString();
                        sb.Append("   ").Append(name).Append(" = ").Append(val).Append("\r\n");
                    }
                }
                catch (Exception e)
                {
                    val = e.Message;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns true if calling code wants you to retrieve applications on
        /// the device indicating which are enabled.  A false value indicates no
        /// application information to retrieve.
        /// </summary>
        public virtual bool DoGetEnabledApplicationsFromDevice
        {
            // The base class fetches no application data; subclasses override this to opt in.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true if calling code wants you to retrieve product features on
        /// the device indicating which are enabled.  A false value indicates no
        /// features information to retrieve.
        /// </summary>
        public virtual bool DoGetEnabledFeaturesFromDevice
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true if calling code wants you to retrieve ip version support on
        /// the device indicating which are enabled.  A false value indicates no
        /// product ip versions to retrieve.
        /// </summary>
        public virtual bool DoGetEnabledIpVersionsFromDevice
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// If this accessor is used, a data model that supports it must overload this property to
        /// maintain an internal array of ApplicationSupport objects to capture information
        /// returned from a device indicating which Applications are enabled on it.
        /// Any data model that does not over load this property will not capture the on/off state
        /// of the various standard applications that can be enabled/disabled on a device.
        /// </summary>
        public virtual ApplicationSupport[] EnabledApplications
        {
            // The base getter returns null and the setter discards the value; a subclass must
            // override both to keep device data.
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// If this accessor is used, a data model that supports it must overload this property to
        /// maintain an internal array of ProductFeatures objects to capture information
        /// returned from a device indicating which ProductFeatures are enabled on it.
        /// Any data model that does not over load this property will not capture the on/off state
        /// of the various standard product features that can be enabled/disabled on a device.
        /// </summary>
        public virtual ProductFeatures[] EnabledFeatures
        {
            // The base class keeps no feature data; override both accessors to store it.
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// If this accessor is used, a data model that supports it must overload this property to
        /// maintain an internal array of IPVersionSupport objects to capture information
        /// returned from a device indicating which IPVersions are enabled on it.
        /// Any data model that does not over load this property will not capture the on/off state
        /// of the various standard IP versions that can be enabled/disabled on a device.
        /// </summary>
        public virtual IPVersionSupport[] EnabledIPVersions
        {
            // The base class keeps no IP version data; override both accessors to store it.
            get
            {
                return null;
            }
            set
            {
            }
        }
    }  
}
