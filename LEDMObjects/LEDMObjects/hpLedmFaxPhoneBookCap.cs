using System;
using System.Collections;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Provides access to functions within the FaxPhoneBookCap tree.
    /// </summary>
    public class hpLedmFaxPhoneBookCap : LowEndDataModel
    {
        /// <summary>
        /// Static value to hold the version1 designation.
        /// </summary>
        private static readonly string V1 = "http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17";

        /// <summary>
        /// Array to used to hold all possible versions
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(FaxPhoneBookCap) };

        /// <summary>
        /// Variable to hold all interactions on the FaxPhoneBookCap tree xml object.
        /// </summary>
        private FaxPhoneBookCapHelper1 _faxPhoneBookObj;

        /// <summary>
        /// Chained from the data constructor so V1 is registered before the version lookup.
        /// </summary>
        public hpLedmFaxPhoneBookCap()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }
        public hpLedmFaxPhoneBookCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // With the tree absent, Supported becomes false and no helper is built, so every
            // property below would throw NullReferenceException.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Validated only after the tree is known to exist; null and zero-length arrays are
                // both rejected.
                if (treeData == null || (treeData.Length == 0))
                {
                    throw new InvalidOperationException("treeData parameter cannot be null or empty");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Must run before the helper is created, because the helper wraps the
                    // deserialized XmlTreeObject.
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    // Only V1 gets a helper; other versions leave _faxPhoneBookObj null without an
                    // exception.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxPhoneBookObj =
                                new FaxPhoneBookCapHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook.FaxPhoneBookCap)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxPhoneBookCap tree not supported");
                }
            }
        }

        /// <summary>
        /// Method that convert the tree instance to an Xml format.
        /// Not supported for this tree.
        /// </summary>
        /// <returns>returns a string.</returns>
        public override string ExtractXmlData()
        {
            // No setters exist on this class, and serialization always throws.
            throw new NotSupportedException("set operation not supported with FaxPhoneBookCap");
        }

        /// <summary>
        /// Hashtable instance to hold the resolution and status combinations for
        /// OneTouchKeys defined.  Basically holds the total and used (status).
        /// </summary>
        public Hashtable NumOneTouchKeys
        {
            // A non-generic Hashtable: keys and values are object, so callers must cast, and a
            // missing key returns null rather than throwing.
            get { return _faxPhoneBookObj.NumOneTouchKeys; }
        }

        /// <summary>
        /// Hashtable instance to hold the resolution and status combinations for
        /// phonebook entries defined.  Basically holds the total and used (status).
        /// </summary>
        public Hashtable NumPhoneBookEntries
        {
            get { return _faxPhoneBookObj.NumPhoneBookEntries; }
        }

        /// <summary>
        /// Hashtable instance to hold the resolution and status combinations for
        /// phonebook group entries defined.  Basically holds the total and used (status).
        /// </summary>
        public Hashtable NumPhoneBookGroupEntries
        {
            get{return _faxPhoneBookObj.NumPhoneBookGroupEntries;}
        }

        /// <summary>
        /// Int to store the maximum length of the name for the phonebook 
        /// entry to be defined.
        /// </summary>
        public int NameStringLength
        {
            // Exposed as a limit only; this class does not apply it to any string.
            get { return _faxPhoneBookObj.NameStringLength; }
        }

        /// <summary>
        /// Int that reflects the class variable value for the maximum length the 
        /// phone number has in a phonebook entry.
        /// </summary>
        public int PhoneNumberStringLength
        {
            get { return _faxPhoneBookObj.PhoneNumberStringLength; }
        }
    }
}
