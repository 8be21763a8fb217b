/*
 * Keeps, for four kinds of device settings (product features, fax features, applications and IP
 * versions), a locally recorded list of entries added and a separate list of entries removed. It
 * merges the two on read, so a getter reports the added entries minus any later marked as removed.
 * Subclasses record changes through the protected Add, Remove and Set methods, can ask the
 * DoGet...FromDevice properties whether anything is recorded locally, and read the merged result
 * through the protected Get methods. The lists start as null and are replaced by a fresh array,
 * one element longer, for each new entry. Separate helpers flatten a UI range or string attribute
 * into plain values, and two generic helpers grow an untyped array by one slot and then fill that
 * slot.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Com.HP.HPXML.DD.LEDMObjects
{
  /// <summary>
  /// Each settings kind has its own added/removed field pair and its own copy of the same method
  /// set, so a change to one kind's rules has to be repeated in the other three to keep them
  /// consistent. Nothing in this class sets a list back to null, so once a kind has a recorded
  /// entry its DoGet...FromDevice property stays true for the life of the object.
  /// </summary>
  public class LedmHelper
  {
    /// <summary>
    /// Null means nothing recorded. AddEnabledFeature and RemoveEnabledFeature refuse duplicates,
    /// but SetEnabledFeatures copies its first input as given, so the added list can hold repeats.
    /// Removals never shrink the added list; they are applied only when GetEnabledFeatures merges
    /// the pair.
    /// </summary>
    private ProductFeatures[] _addedEnabledFeatures;
    private ProductFeatures[] _removedEnabledFeatures;

    /// <summary>
    /// Same added/removed contract as the product feature pair, for fax features, read back through
    /// GetEnabledFaxFeatures.
    /// </summary>
    private DDFax.ProductFeatures[] _addedEnabledFaxFeatures;
    private DDFax.ProductFeatures[] _removedEnabledFaxFeatures;

    /// <summary>
    /// Same contract for applications; the merge happens in GetEnabledApplications.
    /// </summary>
    private ApplicationSupport[] _addedEnabledApplications;
    private ApplicationSupport[] _removedEnabledApplications;

    /// <summary>
    /// Same contract for IP versions; the merge happens in GetEnabledIpVersions.
    /// </summary>
    private IPVersionSupport[] _addedEnabledIpVersions;
    private IPVersionSupport[] _removedEnabledIpVersions;

    /// <summary>
    /// Empty in this class, so calling it here has no effect; a subclass that overrides it supplies
    /// its own preparation.
    /// </summary>
    public virtual void PrepareXmlData()
    {
    }

    /// <summary>
    /// Copies a range descriptor's type, min, max and step strings into a new Hashtable under fixed
    /// keys, and adds the access value only when the descriptor marks it as specified. A null
    /// descriptor yields null rather than an empty table.
    /// </summary>
    protected Hashtable GetRange(UIAttributeRange range)
    {
      if (range != null)
      {
        string dataType = range.@typeof;
        string min = range.min;
        string max = range.max;
        string step = range.step;
        // This default never reaches the table, because the access key is added only under the
        // same accessSpecified check that overwrites it.
        access access = access.readOnly;
        if (range.accessSpecified)
        {
          access = range.access;//not supported prior to V8
        }

        Hashtable rangeHash = new Hashtable();
        rangeHash.Add("dataType", dataType);
        rangeHash.Add("min", min);
        rangeHash.Add("max", max);
        rangeHash.Add("step", step);
        // When access is not specified the key is absent, and reading rangeHash["access"] from a
        // Hashtable then yields null, so callers should test ContainsKey before casting to access.
        if (range.accessSpecified)
        {
          rangeHash.Add("access", access);
        }
        return rangeHash;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Returns the descriptor's length, or 0 for a null descriptor, so a caller cannot tell a
    /// missing descriptor from one whose length is 0.
    /// </summary>
    protected int GetStringLength(UIAttributeString str)
    {
      if (str != null)
      {
        int len = str.length;
        return len;
      }
      else
      {
        return 0;
      } 
    }

    /// <summary>
    /// Unlike GetRange, which simply leaves access out, this throws: NotSupportedException when the
    /// descriptor carries no access value, and InvalidOperationException when the descriptor itself
    /// is null.
    /// </summary>
    protected access GetStringLengthAccess(UIAttributeString str)
    {
      if (str != null)
      {
        if (str.accessSpecified)
        {
          return str.access;
        }
        else
        {
          throw new NotSupportedException("'access' attribute not supported in this version of LEDM");
        }
      }
      else
      {
        throw new InvalidOperationException("str parameter cannot be null");
      }
    }

    // used by dependant classes to turn off features items that are advertised by other items
    protected bool GetSupportedEnabledFeature(ProductFeatures feature, ProductFeatures[] features)
    {
      {
        // Linear search that compares each entry with == and returns true on the first match. A
        // null list yields false, and only the list passed in is searched, not any list recorded
        // in this class.
        if (features != null)
          foreach (ProductFeatures item in features)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    // prepare the xml for another set call, if so desired
    public virtual ProductFeatures[] EnabledFeatures
    {
      // Both accessors throw here, whereas the fax, application and IP version properties below
      // return null and ignore the value, so reading or writing this one works only through a
      // subclass override.
      get
      {
        string errmsg = string.Format("get EnabledFeatures not supported by this version of LEDM");
        throw new NotSupportedException(errmsg);
      }
      set
      {
        string errmsg = string.Format("set EnabledFeatures not supported by this version of LEDM");
        throw new NotSupportedException(errmsg);
      }
    }

    /// <summary>
    /// True as soon as either the added or the removed list exists, including when only removals
    /// were recorded. It checks only whether the fields are null, not their contents, so an empty
    /// array passed to SetEnabledFeatures also makes it true.
    /// </summary>
    public bool DoGetEnabledFeaturesFromDevice
    {
      get
      {
        if (_addedEnabledFeatures == null && _removedEnabledFeatures == null)
        {
          // nothing locally added, ok to get from device
          return false;
        }
        return true;
      }
    }

    // once the getters get moved into TCs this won't be needed
    protected ProductFeatures[] GetEnabledFeatures()
    {
      // The result depends on which lists exist: neither gives null, only added gives the added
      // list, only removed gives null and drops the removals, and both give the merged list built
      // below.
      if (_addedEnabledFeatures == null && _removedEnabledFeatures == null)
      {
        return null;
      }
      else if (_addedEnabledFeatures != null && _removedEnabledFeatures == null)
      {
        // The stored field array is returned itself, so a caller that writes into it changes the
        // recorded added list.
        return _addedEnabledFeatures;
      }
      else if (_addedEnabledFeatures == null && _removedEnabledFeatures != null)
      {
        //not possible to be only removed, so chances are this is a return value for a set 
        return null;
      }
      else
      {
        {
          // Keeps added entries in their order and skips any found in the removed list. For
          // example, added {A, B, C} with removed {B, D} gives {A, C}, and D, which was never
          // added, has no effect.
          ProductFeatures[] _return = new ProductFeatures[] { };
          ProductFeatures[] retMidArray = null;
          foreach (ProductFeatures item in _addedEnabledFeatures)
          {
            if (!IsAddedProductFeatureRemoved(item))
            {
              // Each kept entry allocates two new arrays and copies twice, so the cost of the
              // merge grows quadratically with the number of kept entries.
              retMidArray = new ProductFeatures[(_return.Length + 1)];
              Array.Copy(_return, retMidArray, _return.Length);
              _return = new ProductFeatures[(_return.Length + 1)];
              Array.Copy(retMidArray, _return, retMidArray.Length);
              _return.SetValue(item, (_return.Length - 1));
            }
          }
          // If every added entry was also removed, this is an empty array, not null, so callers
          // can tell it apart from the nothing-recorded case.
          return _return;
        }
      }
    }

    /// <summary>
    /// Linear == search of the removed list; a null removed list means nothing is removed.
    /// </summary>
    private bool IsAddedProductFeatureRemoved(ProductFeatures feature)
    {
      {
        if (_removedEnabledFeatures == null)
        {
          return false;
        }
        else
          foreach (ProductFeatures item in _removedEnabledFeatures)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    /// <summary>
    /// Appends the feature to the added list and returns true, or returns false and leaves the list
    /// unchanged when an equal entry is already there. The first call creates a one-element array.
    /// </summary>
    protected bool AddEnabledFeature(ProductFeatures feature)
    {
      if (_addedEnabledFeatures == null)
      {
        _addedEnabledFeatures = new ProductFeatures[1];
        _addedEnabledFeatures.SetValue(feature, 0);
        return true;
      }
      else
      {
        ProductFeatures[] tempArray = null;
        foreach (ProductFeatures item in _addedEnabledFeatures)
        {
          if (item == feature)
          {
            return false;
          }
        }
        // Grows by one: the current entries are copied to a temporary array, the field is replaced
        // with an array one longer, the entries are copied back and the new feature goes in the
        // last slot. For example, {A, B} plus C becomes {A, B, C}.
        tempArray = new ProductFeatures[_addedEnabledFeatures.Length];
        Array.Copy(_addedEnabledFeatures, tempArray, _addedEnabledFeatures.Length);
        _addedEnabledFeatures = new ProductFeatures[(_addedEnabledFeatures.Length + 1)];
        Array.Copy(tempArray, _addedEnabledFeatures, tempArray.Length);
        _addedEnabledFeatures.SetValue(feature, (_addedEnabledFeatures.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Records the feature in the removed list with the same duplicate rule and growth as
    /// AddEnabledFeature. The added list is left untouched, so the removal shows only in the merge
    /// done by GetEnabledFeatures, and a feature can be recorded as removed without ever having
    /// been added.
    /// </summary>
    protected bool RemoveEnabledFeature(ProductFeatures feature)
    {
      if (_removedEnabledFeatures == null)
      {
        _removedEnabledFeatures = new ProductFeatures[1];
        _removedEnabledFeatures.SetValue(feature, 0);
        return true;
      }
      else
      {
        ProductFeatures[] tempArray = null;
        foreach (ProductFeatures item in _removedEnabledFeatures)
        {
          if (item == feature)
          {
            return false;
          }
        }
        tempArray = new ProductFeatures[_removedEnabledFeatures.Length];
        Array.Copy(_removedEnabledFeatures, tempArray, _removedEnabledFeatures.Length);
        _removedEnabledFeatures = new ProductFeatures[(_removedEnabledFeatures.Length + 1)];
        Array.Copy(tempArray, _removedEnabledFeatures, tempArray.Length);
        _removedEnabledFeatures.SetValue(feature, (_removedEnabledFeatures.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Merges a whole array into the added list. A null array is ignored, and the removed list is
    /// neither consulted nor changed.
    /// </summary>
    protected void SetEnabledFeatures(ProductFeatures[] features)
    {
      if (features == null)
      {
        return;
      }
      else if (_addedEnabledFeatures == null)
      {
        // nothing yet, add everything
        _addedEnabledFeatures = new ProductFeatures[(features.Length)];
        // When nothing has been added yet, the input is copied as given, duplicates included, so
        // {B, B} stays {B, B}.
        Array.Copy(features, _addedEnabledFeatures, features.Length);
      }
      else
      {
        //add the features not already added
        ProductFeatures[] tempArray = null;
        foreach (ProductFeatures item in features)
        {
          // Array.IndexOf runs against the list as it grows inside this loop, so repeats within
          // the input also collapse. With added {A} and input {B, A, B}, B is appended, then A and
          // the second B are skipped, leaving {A, B}.
          if (Array.IndexOf(_addedEnabledFeatures, item) < 0)
          {
            tempArray = new ProductFeatures[_addedEnabledFeatures.Length];
            Array.Copy(_addedEnabledFeatures, tempArray, _addedEnabledFeatures.Length);
            _addedEnabledFeatures = new ProductFeatures[(_addedEnabledFeatures.Length + 1)];
            Array.Copy(tempArray, _addedEnabledFeatures, tempArray.Length);
            _addedEnabledFeatures.SetValue(item, (_addedEnabledFeatures.Length - 1));
          }
        }
      }
    }

    // used by dependant classes to turn off features items that are advertised by other items
    protected bool GetSupportedEnabledFaxFeature(DDFax.ProductFeatures feature, DDFax.ProductFeatures[] features)
    {
      {
        // Same null-tolerant linear == search as GetSupportedEnabledFeature, for fax feature
        // lists.
        if (features != null)
          foreach (DDFax.ProductFeatures item in features)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    // prepare the xml for another set call, if so desired
    public virtual DDFax.ProductFeatures[] EnabledFaxFeatures
    {
      // Returns null and discards any value set, unlike EnabledFeatures, which throws; a subclass
      // override decides what these accessors do.
      get { return null; }
      set { }
    }

    /// <summary>
    /// True once either fax list exists, even if it is empty or holds only removals.
    /// </summary>
    public bool DoGetEnabledFeaturesFaxFromDevice
    {
      get
      {
        if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures == null)
        {
          // nothing locally added, ok to get from device
          return false;
        }
        return true;
      }
    }

    // once the getters get moved into TCs this won't be needed
    protected DDFax.ProductFeatures[] GetEnabledFaxFeatures()
    {
      // Same four-way choice as GetEnabledFeatures: neither list gives null, only added returns
      // the field array itself, only removed gives null, and both give added minus removed.
      if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures == null)
      {
        return null;
      }
      else if (_addedEnabledFaxFeatures != null && _removedEnabledFaxFeatures == null)
      {
        return _addedEnabledFaxFeatures;
      }
      else if (_addedEnabledFaxFeatures == null && _removedEnabledFaxFeatures != null)
      {
        //not possible to be only removed, so chances are this is a return value for a set 
        return null;
      }
      else
      {
        {
          // Order-preserving filter. For example, added {X, Y} with removed {Y} gives {X}, and
          // removing everything gives an empty array rather than null.
          DDFax.ProductFeatures[] _return = new DDFax.ProductFeatures[] { };
          DDFax.ProductFeatures[] retMidArray = null;
          foreach (DDFax.ProductFeatures item in _addedEnabledFaxFeatures)
          {
            if (!IsAddedProductFaxFeatureRemoved(item))
            {
              retMidArray = new DDFax.ProductFeatures[(_return.Length + 1)];
              Array.Copy(_return, retMidArray, _return.Length);
              _return = new DDFax.ProductFeatures[(_return.Length + 1)];
              Array.Copy(retMidArray, _return, retMidArray.Length);
              _return.SetValue(item, (_return.Length - 1));
            }
          }
          return _return;
        }
      }
    }

    /// <summary>
    /// Returns false when no fax removals are recorded; otherwise returns whether an == match
    /// exists.
    /// </summary>
    private bool IsAddedProductFaxFeatureRemoved(DDFax.ProductFeatures feature)
    {
      {
        if (_removedEnabledFaxFeatures == null)
        {
          return false;
        }
        else
          foreach (DDFax.ProductFeatures item in _removedEnabledFaxFeatures)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    /// <summary>
    /// Same duplicate-refusing append as AddEnabledFeature: returns true when the fax feature was
    /// appended and false when an equal one was already present.
    /// </summary>
    protected bool AddEnabledFaxFeature(DDFax.ProductFeatures feature)
    {
      if (_addedEnabledFaxFeatures == null)
      {
        _addedEnabledFaxFeatures = new DDFax.ProductFeatures[1];
        _addedEnabledFaxFeatures.SetValue(feature, 0);
        return true;
      }
      else
      {
        DDFax.ProductFeatures[] tempArray = null;
        foreach (DDFax.ProductFeatures item in _addedEnabledFaxFeatures)
        {
          if (item == feature)
          {
            return false;
          }
        }
        tempArray = new DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length];
        Array.Copy(_addedEnabledFaxFeatures, tempArray, _addedEnabledFaxFeatures.Length);
        _addedEnabledFaxFeatures = new DDFax.ProductFeatures[(_addedEnabledFaxFeatures.Length + 1)];
        Array.Copy(tempArray, _addedEnabledFaxFeatures, tempArray.Length);
        _addedEnabledFaxFeatures.SetValue(feature, (_addedEnabledFaxFeatures.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Records a fax removal with the same rules as RemoveEnabledFeature, leaving the added fax
    /// list unchanged.
    /// </summary>
    protected bool RemoveEnabledFaxFeature(DDFax.ProductFeatures feature)
    {
      if (_removedEnabledFaxFeatures == null)
      {
        _removedEnabledFaxFeatures = new DDFax.ProductFeatures[1];
        _removedEnabledFaxFeatures.SetValue(feature, 0);
        return true;
      }
      else
      {
        DDFax.ProductFeatures[] tempArray = null;
        foreach (DDFax.ProductFeatures item in _removedEnabledFaxFeatures)
        {
          if (item == feature)
          {
            return false;
          }
        }
        tempArray = new DDFax.ProductFeatures[_removedEnabledFaxFeatures.Length];
        Array.Copy(_removedEnabledFaxFeatures, tempArray, _removedEnabledFaxFeatures.Length);
        _removedEnabledFaxFeatures = new DDFax.ProductFeatures[(_removedEnabledFaxFeatures.Length + 1)];
        Array.Copy(tempArray, _removedEnabledFaxFeatures, tempArray.Length);
        _removedEnabledFaxFeatures.SetValue(feature, (_removedEnabledFaxFeatures.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Same merge as SetEnabledFeatures: null input is ignored, the first input is copied as given,
    /// and later inputs add only entries not yet present.
    /// </summary>
    protected void SetEnabledFaxFeatures(DDFax.ProductFeatures[] features)
    {
      if (features == null)
      {
        return;
      }
      else if (_addedEnabledFaxFeatures == null)
      {
        // nothing yet, add everything
        _addedEnabledFaxFeatures = new DDFax.ProductFeatures[(features.Length)];
        Array.Copy(features, _addedEnabledFaxFeatures, features.Length);
      }
      else
      {
        //add the features not already added
        DDFax.ProductFeatures[] tempArray = null;
        foreach (DDFax.ProductFeatures item in features)
        {
          // The check runs against the list as it grows, so a repeat inside the same input is
          // appended only once.
          if (Array.IndexOf(_addedEnabledFaxFeatures, item) < 0)
          {
            tempArray = new DDFax.ProductFeatures[_addedEnabledFaxFeatures.Length];
            Array.Copy(_addedEnabledFaxFeatures, tempArray, _addedEnabledFaxFeatures.Length);
            _addedEnabledFaxFeatures = new DDFax.ProductFeatures[(_addedEnabledFaxFeatures.Length + 1)];
            Array.Copy(tempArray, _addedEnabledFaxFeatures, tempArray.Length);
            _addedEnabledFaxFeatures.SetValue(item, (_addedEnabledFaxFeatures.Length - 1));
          }
        }
      }
    }

    // used by dependant classes to turn off features items that are advertised by other items
    protected bool GetSupportedEnabledApplication(ApplicationSupport application, ApplicationSupport[] applications)
    {
      {
        // Linear == search over the passed application list; a null list gives false.
        if (applications != null)
          foreach (ApplicationSupport item in applications)
          {
            if (item == application)
            {
              return true;
            }
          }
      }
      return false;
    }

    // prepare the xml for another set call, if so desired
    public virtual ApplicationSupport[] EnabledApplications
    {
      // Placeholder accessors: unless a subclass overrides them, the getter returns null and the
      // setter discards the value.
      get { return null; }
      set { }
    }

    /// <summary>
    /// True once either application list has been created, whatever its contents.
    /// </summary>
    public bool DoGetEnabledApplicationsFromDevice
    {
      get
      {
        if (_addedEnabledApplications == null && _removedEnabledApplications == null)
        {
          // nothing locally added, ok to get from device
          return false;
        }
        return true;
      }
    }

    // once the getters get moved into TCs this won't be needed
    protected ApplicationSupport[] GetEnabledApplications()
    {
      // Neither list gives null, only added returns the stored array itself, only removed gives
      // null, and both give the added entries not in the removed list.
      if (_addedEnabledApplications == null && _removedEnabledApplications == null)
      {
        return null;
      }
      else if (_addedEnabledApplications != null && _removedEnabledApplications == null)
      {
        return _addedEnabledApplications;
      }
      else if (_addedEnabledApplications == null && _removedEnabledApplications != null)
      {
        //not possible to be only removed, so chances are this is a return value for a set 
        return null;
      }
      else
      {
        {
          // For example, added {P, Q, R} with removed {R} yields {P, Q}; each kept entry costs two
          // allocations and two copies.
          ApplicationSupport[] _return = new ApplicationSupport[] { };
          ApplicationSupport[] retMidArray = null;
          foreach (ApplicationSupport item in _addedEnabledApplications)
          {
            if (!IsAddedApplicationFeatureRemoved(item))
            {
              retMidArray = new ApplicationSupport[(_return.Length + 1)];
              Array.Copy(_return, retMidArray, _return.Length);
              _return = new ApplicationSupport[(_return.Length + 1)];
              Array.Copy(retMidArray, _return, retMidArray.Length);
              _return.SetValue(item, (_return.Length - 1));
            }
          }
          return _return;
        }
      }
    }

    /// <summary>
    /// Checks the removed application list with ==, and returns false when that list is null.
    /// </summary>
    private bool IsAddedApplicationFeatureRemoved(ApplicationSupport feature)
    {
      {
        if (_removedEnabledApplications == null)
        {
          return false;
        }
        else
          foreach (ApplicationSupport item in _removedEnabledApplications)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    /// <summary>
    /// Appends the application and returns true when no equal one is present; otherwise returns
    /// false and changes nothing.
    /// </summary>
    protected bool AddEnabledApplication(ApplicationSupport application)
    {
      if (_addedEnabledApplications == null)
      {
        _addedEnabledApplications = new ApplicationSupport[1];
        _addedEnabledApplications.SetValue(application, 0);
        return true;
      }
      else
      {
        ApplicationSupport[] tempArray = null;
        foreach (ApplicationSupport item in _addedEnabledApplications)
        {
          if (item == application)
          {
            return false;
          }
        }
        tempArray = new ApplicationSupport[_addedEnabledApplications.Length];
        Array.Copy(_addedEnabledApplications, tempArray, _addedEnabledApplications.Length);
        _addedEnabledApplications = new ApplicationSupport[(_addedEnabledApplications.Length + 1)];
        Array.Copy(tempArray, _addedEnabledApplications, tempArray.Length);
        _addedEnabledApplications.SetValue(application, (_addedEnabledApplications.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Records the application as removed under the same duplicate rule; the added list is filtered
    /// only at read time, in GetEnabledApplications.
    /// </summary>
    protected bool RemoveEnabledApplication(ApplicationSupport application)
    {
      if (_removedEnabledApplications == null)
      {
        _removedEnabledApplications = new ApplicationSupport[1];
        _removedEnabledApplications.SetValue(application, 0);
        return true;
      }
      else
      {
        ApplicationSupport[] tempArray = null;
        foreach (ApplicationSupport item in _removedEnabledApplications)
        {
          if (item == application)
          {
            return false;
          }
        }
        tempArray = new ApplicationSupport[_removedEnabledApplications.Length];
        Array.Copy(_removedEnabledApplications, tempArray, _removedEnabledApplications.Length);
        _removedEnabledApplications = new ApplicationSupport[(_removedEnabledApplications.Length + 1)];
        Array.Copy(tempArray, _removedEnabledApplications, tempArray.Length);
        _removedEnabledApplications.SetValue(application, (_removedEnabledApplications.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Null input is ignored. With no added list yet, the input is copied as given, duplicates
    /// included; otherwise only absent entries are appended.
    /// </summary>
    protected void SetEnabledApplications(ApplicationSupport[] applications)
    {
      if (applications == null)
      {
        return;
      }
      else if (_addedEnabledApplications == null)
      {
        // nothing yet, add everything
        _addedEnabledApplications = new ApplicationSupport[(applications.Length)];
        Array.Copy(applications, _addedEnabledApplications, applications.Length);
      }
      else
      {
        //add the applications not already added
        ApplicationSupport[] tempArray = null;
        foreach (ApplicationSupport item in applications)
        {
          // IndexOf sees entries appended earlier in this loop, so input {P, P} on a non-null list
          // adds P at most once.
          if (Array.IndexOf(_addedEnabledApplications, item) < 0)
          {
            tempArray = new ApplicationSupport[_addedEnabledApplications.Length];
            Array.Copy(_addedEnabledApplications, tempArray, _addedEnabledApplications.Length);
            _addedEnabledApplications = new ApplicationSupport[(_addedEnabledApplications.Length + 1)];
            Array.Copy(tempArray, _addedEnabledApplications, tempArray.Length);
            _addedEnabledApplications.SetValue(item, (_addedEnabledApplications.Length - 1));
          }
        }
      }
    }

    // used by dependant classes to turn off features items that are advertised by other items
    protected bool GetSupportedEnabledIpVersion(IPVersionSupport version, IPVersionSupport[] versions)
    {
      {
        // Linear == search over the passed IP version list; a null list gives false.
        if (versions != null)
          foreach (IPVersionSupport item in versions)
          {
            if (item == version)
            {
              return true;
            }
          }
      }
      return false;
    }

    // prepare the xml for another set call, if so desired
    public virtual IPVersionSupport[] EnabledIPVersions
    {
      // Unless overridden, the getter returns null and the setter ignores its value.
      get { return null; }
      set { }
    }

    /// <summary>
    /// True once either IP version list exists, even an empty one created by SetEnabledIpVersions.
    /// </summary>
    public bool DoGetEnabledIpVersionsFromDevice
    {
      get
      {
        if (_addedEnabledIpVersions == null && _removedEnabledIpVersions == null)
        {
          // nothing locally added, ok to get from device
          return false;
        }
        return true;
      }
    }

    // once the getters get moved into TCs this won't be needed
    protected IPVersionSupport[] GetEnabledIpVersions()
    {
      // Same rules as the other merged getters: null when nothing or only removals are recorded,
      // the stored added array when nothing was removed, and the filtered list otherwise.
      if (_addedEnabledIpVersions == null && _removedEnabledIpVersions == null)
      {
        return null;
      }
      else if (_addedEnabledIpVersions != null && _removedEnabledIpVersions == null)
      {
        return _addedEnabledIpVersions;
      }
      else if (_addedEnabledIpVersions == null && _removedEnabledIpVersions != null)
      {
        //not possible to be only removed, so chances are this is a return value for a set 
        return null;
      }
      else
      {
        {
          // Keeps added IP versions in order and skips those recorded as removed; removing all of
          // them yields an empty array.
          IPVersionSupport[] _return = new IPVersionSupport[] { };
          IPVersionSupport[] retMidArray = null;
          foreach (IPVersionSupport item in _addedEnabledIpVersions)
          {
            if (!IsAddedEnabledIpVersionRemoved(item))
            {
              retMidArray = new IPVersionSupport[(_return.Length + 1)];
              Array.Copy(_return, retMidArray, _return.Length);
              _return = new IPVersionSupport[(_return.Length + 1)];
              Array.Copy(retMidArray, _return, retMidArray.Length);
              _return.SetValue(item, (_return.Length - 1));
            }
          }
          return _return;
        }
      }
    }

    /// <summary>
    /// Returns false when no IP version removals exist; otherwise returns whether an == match is in
    /// the removed list.
    /// </summary>
    private bool IsAddedEnabledIpVersionRemoved(IPVersionSupport feature)
    {
      {
        if (_removedEnabledIpVersions == null)
        {
          return false;
        }
        else
          foreach (IPVersionSupport item in _removedEnabledIpVersions)
          {
            if (item == feature)
            {
              return true;
            }
          }
      }
      return false;
    }

    /// <summary>
    /// Appends the IP version and returns true, or returns false if an equal entry is already
    /// recorded. The first call creates a one-element array.
    /// </summary>
    protected bool AddEnabledIpVersion(IPVersionSupport ipVersion)
    {
      if (_addedEnabledIpVersions == null)
      {
        _addedEnabledIpVersions = new IPVersionSupport[1];
        _addedEnabledIpVersions.SetValue(ipVersion, 0);
        return true;
      }
      else
      {
        IPVersionSupport[] tempArray = null;
        foreach (IPVersionSupport item in _addedEnabledIpVersions)
        {
          if (item == ipVersion)
          {
            return false;
          }
        }
        tempArray = new IPVersionSupport[_addedEnabledIpVersions.Length];
        Array.Copy(_addedEnabledIpVersions, tempArray, _addedEnabledIpVersions.Length);
        _addedEnabledIpVersions = new IPVersionSupport[(_addedEnabledIpVersions.Length + 1)];
        Array.Copy(tempArray, _addedEnabledIpVersions, tempArray.Length);
        _addedEnabledIpVersions.SetValue(ipVersion, (_addedEnabledIpVersions.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Records the IP version as removed with the same duplicate rule; the added list is not
    /// changed.
    /// </summary>
    protected bool RemoveEnabledIpVersion(IPVersionSupport ipVersion)
    {
      if (_removedEnabledIpVersions == null)
      {
        _removedEnabledIpVersions = new IPVersionSupport[1];
        _removedEnabledIpVersions.SetValue(ipVersion, 0);
        return true;
      }
      else
      {
        IPVersionSupport[] tempArray = null;
        foreach (IPVersionSupport item in _removedEnabledIpVersions)
        {
          if (item == ipVersion)
          {
            return false;
          }
        }
        tempArray = new IPVersionSupport[_removedEnabledIpVersions.Length];
        Array.Copy(_removedEnabledIpVersions, tempArray, _removedEnabledIpVersions.Length);
        _removedEnabledIpVersions = new IPVersionSupport[(_removedEnabledIpVersions.Length + 1)];
        Array.Copy(tempArray, _removedEnabledIpVersions, tempArray.Length);
        _removedEnabledIpVersions.SetValue(ipVersion, (_removedEnabledIpVersions.Length - 1));
        return true;
      }
    }

    /// <summary>
    /// Null input is ignored. The first non-null input is copied whole, and later inputs contribute
    /// only entries not yet present.
    /// </summary>
    protected void SetEnabledIpVersions(IPVersionSupport[] ipVersions)
    {
      if (ipVersions == null)
      {
        return;
      }
      else if (_addedEnabledIpVersions == null)
      {
        // nothing yet, add everything
        _addedEnabledIpVersions = new IPVersionSupport[(ipVersions.Length)];
        Array.Copy(ipVersions, _addedEnabledIpVersions, ipVersions.Length);
      }
      else
      {
        //add the ipVersions not already added
        IPVersionSupport[] tempArray = null;
        foreach (IPVersionSupport item in ipVersions)
        {
          if (Array.IndexOf(_addedEnabledIpVersions, item) < 0)
          {
            tempArray = new IPVersionSupport[_addedEnabledIpVersions.Length];
            Array.Copy(_addedEnabledIpVersions, tempArray, _addedEnabledIpVersions.Length);
            _addedEnabledIpVersions = new IPVersionSupport[(_addedEnabledIpVersions.Length + 1)];
            Array.Copy(tempArray, _addedEnabledIpVersions, tempArray.Length);
            _addedEnabledIpVersions.SetValue(item, (_addedEnabledIpVersions.Length - 1));
          }
        }
      }
    }

    /// <summary>
    /// Replaces the referenced array with a new one of element type arrayType and one slot longer,
    /// keeping old entries at the same indexes and leaving the new last slot at the element type's
    /// default. A null reference becomes a one-element array. This method only makes room, so call
    /// AddEntryToEndOfArray afterwards to fill the slot.
    /// </summary>
    protected void GrowArrayByOne(ref Array arrayToGrow, Type arrayType)
    {
      Array tempArray = null;
      if (arrayToGrow == null)
      {
        arrayToGrow = Array.CreateInstance(arrayType, 1);
      }
      else
      {
        // The clone holds the old entries while the reference is reassigned; arrayType must accept
        // those entries, or Array.Copy throws.
        tempArray = (Array)arrayToGrow.Clone();
        arrayToGrow = Array.CreateInstance(arrayType, (arrayToGrow.Length + 1));
        Array.Copy(tempArray, arrayToGrow, tempArray.Length);
      }
    }

    protected void AddEntryToEndOfArray(ref Array arrayToAdd, object itemToAdd)
    {
      // Writes into the last existing slot instead of extending the array, so it overwrites that
      // entry unless GrowArrayByOne ran first. An empty array makes the index -1 and SetValue
      // throws, and a null reference also throws.
      arrayToAdd.SetValue(itemToAdd, (arrayToAdd.Length - 1));
    }
  }
}
