/*
 * Wraps a device's fax phone book tree in the low-end data model. Each constructor first checks
 * the discovery tree for this tree. If the tree is missing, it marks the object unsupported.
 * Otherwise it picks the best tree version and builds the XML object empty, from a string body or
 * from raw bytes, then hands that object to a version-specific helper. Queries and edits are
 * forwarded to the helper, and members that change the phone book copy the helper's object back
 * into XmlTreeObject so ExtractXmlData serializes the current state.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Provides access to functions within the FaxPhoneBookDyn tree.
    /// </summary>
    public class hpLedmFaxPhoneBookDyn : LowEndDataModel
    {
        /// <summary>
        /// Static value to hold the version1 designation.
        /// </summary>
        private static readonly string V1 = "http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17";

        /// <summary>
        /// Array to used to hold all possible versions
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(FaxPhoneBookDyn) };

        /// <summary>
        /// Variable to hold all interactions on the FaxPhoneBookDyn tree xml object.
        /// </summary>
        private FaxPhoneBookDynHelper1 _faxPhoneBookObj;

        /// <summary>
        /// Kept because AddUpdateFaxPhoneBookEntry and UpdateFaxPhoneBook build a fresh helper long
        /// after construction, and each helper needs the discovery tree.
        /// </summary>
        private hpLedmDiscoveryTree _discoveryTree;

        /// <summary>
        /// Starts as supported and registers V1 as the only version string; the other constructors
        /// chain here and then may set Supported back to false.
        /// </summary>
        public hpLedmFaxPhoneBookDyn()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }
        public hpLedmFaxPhoneBookDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Rejected before Supported is touched, so a null tree never yields a half-built
            // object.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            _discoveryTree = discoveryTree; //needed later for constructing phonebook entries.
            // When the device does not list this tree, the object stays constructed with Supported
            // false and no helper or XML object, so callers should check Supported before using
            // the forwarding members.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Chooses a version from SupportedTreeTypes against what the device reports; a
                // null TreeTypeVersion afterwards means no match.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null)
                {
                    // With no body given, an empty instance of the chosen tree type becomes the
                    // starting XML object.
                    XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                    // Only LEDMVersion.V1 builds a helper here; the helper wraps the same object
                    // held in XmlTreeObject.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxPhoneBookObj =
                                new FaxPhoneBookDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                            break;
                    }
                }
                else
                {
                    // Thrown only when the tree exists on the device but none of its versions
                    // match a supported type.
                    throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
                }
            }
        }
        public hpLedmFaxPhoneBookDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            _discoveryTree = discoveryTree; //needed later for constructing phonebook entries.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Checked only after the tree is known to exist, so an empty body on an
                // unsupported device just leaves Supported false.
                if (body == null || (body.Equals(String.Empty)))
                {
                    throw new InvalidOperationException("body parameter cannot be null or empty");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Encodes the text as UTF-8 so it goes through the same byte-based
                    // deserialization as the byte-array constructor.
                    byte[] xmlData = Encoding.UTF8.GetBytes(body.ToCharArray());

                    // The helper created next is built over XmlTreeObject cast to FaxPhoneBookDyn.
                    DeserializeXmlIntoObject(xmlData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxPhoneBookObj =
                                new FaxPhoneBookDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
                }
            }
        }
        public hpLedmFaxPhoneBookDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            _discoveryTree = discoveryTree; //needed later for constructing phonebook entries.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // An empty array is refused like a null one, but only once the tree is known to
                // exist.
                if (treeData == null || (treeData.Length == 0))
                {
                    throw new InvalidOperationException("treeData parameter cannot be null or empty");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxPhoneBookObj =
                                new FaxPhoneBookDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookDyn)XmlTreeObject, discoveryTree);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxPhoneBookDyn tree not supported");
                }
            }
        }

        /// <summary>
        /// Method that convert the tree instance to an Xml format. This is used in the getting or setting of tree information.
        /// </summary>
        /// <returns>returns a string to hold the converted tree instance information in Xml format.</returns>
        public override string ExtractXmlData()
        {
            // Serializes whatever XmlTreeObject holds at call time, which after the setter or
            // RemoveAllEntries is the helper's phone book object.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Holds one phone book entry: the first constructor makes an individual entry with a
        /// number, the second a group listing other entry IDs. The property a constructor does not
        /// set keeps its default of null.
        /// </summary>
        public class FaxPhoneBookSettings
        {
            public FaxPhoneBookSettings(int idNum, string name, string phoneNumber)
            {
                IDNumber = idNum;
                Name = name;
                PhoneNumber = phoneNumber;
            }
            public FaxPhoneBookSettings(int idNum, string name, int[] groupEntries)
            {
                IDNumber = idNum;
                Name = name;
                GroupEntries = groupEntries;
            }

            public int IDNumber
            {
                get;
                private set;
            }

            public string Name
            {
                get;
                private set;
            }

            public string PhoneNumber
            {
                get;
                private set;
            }

            public int[] GroupEntries
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Reads come straight from the helper.
        /// </summary>
        public FaxPhoneBookSettings[] FaxPhoneBookEntries
        {
            get { return _faxPhoneBookObj.FaxPhoneBookEntries; }
            set
            {
                // After the helper takes the new entries, its PhoneBookObj replaces XmlTreeObject
                // so a later ExtractXmlData emits the updated phone book.
                _faxPhoneBookObj.FaxPhoneBookEntries = value; //redirect complex query to the helper object
                //set the xml object with the updated phonebook.
                XmlTreeObject = _faxPhoneBookObj.PhoneBookObj;
            }
        }

        public bool DoesFaxPhonebookEntryExist(int idNum)
        {
            return _faxPhoneBookObj.DoesFaxPhonebookEntryExist(idNum);
        }

        public FaxPhoneBookSettings GetFaxPhoneBookEntry(int idNum)
        {
            return _faxPhoneBookObj.GetFaxPhoneBookEntry(idNum);
        }

        public string AddUpdateFaxPhoneBookEntry(FaxPhoneBookSettings phoneBookSettings)
        {
            // Replaces XmlTreeObject with a new empty FaxPhoneBookEntry and builds a new helper
            // over it. The previous helper and its tree are dropped, so later queries on this
            // instance go to the entry-based helper.
            XmlTreeObject = Activator.CreateInstance(typeof(Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookEntry));

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj =
                        new FaxPhoneBookDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookEntry)XmlTreeObject, _discoveryTree);
                    break;
            }

            // The string returned is whatever the helper produces for this entry.
            return _faxPhoneBookObj.AddUpdateFaxPhoneBookEntry(phoneBookSettings);
        }

        public void UpdateFaxPhoneBook(FaxPhoneBookSettings[] phoneBookSettings)
        {
            // Like AddUpdateFaxPhoneBookEntry, this swaps in a new empty FaxPhoneBook and a new
            // helper before delegating, discarding the state read at construction.
            XmlTreeObject = Activator.CreateInstance(typeof(Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBook));

            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    _faxPhoneBookObj =
                        new FaxPhoneBookDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBook)XmlTreeObject, _discoveryTree);
                    break;
            }

            _faxPhoneBookObj.UpdateFaxPhoneBook(phoneBookSettings);
        }

        public string GetRemoveEntryUrl(int idNum)
        {
            // Only builds the address for removing the entry with this ID; nothing is removed
            // here.
            return _faxPhoneBookObj.GetRemoveEntryUrl(idNum);
        }

        public void RemoveAllEntries()
        {
            _faxPhoneBookObj.RemoveAllEntries();
            // Copies the emptied phone book back so the serialized XML matches the helper.
            XmlTreeObject = _faxPhoneBookObj.PhoneBookObj;
        }
    }
}
