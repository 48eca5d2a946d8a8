/*
 * Holds one cash-book record as a client-side complex object whose data-member properties are
 * exchanged with the service through data-contract serialization. Every settable property uses one
 * setter pattern. If the new value differs from its backing field, the setter raises a changing
 * notification, validates the value, stores it and raises a changed notification, in that order.
 * The backing fields are the only state, one per property, and the getters return them without
 * side effects. Apart from BoxOfficeName, which is derived from BoxOffice on each read, no member
 * is computed from another here, so the Calculated, Omzet and Verschil values are stored exactly
 * as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace BoxOffice.Model
{
  /// <summary>
  /// The contract namespace and each member name together form the serialized shape, so renaming a
  /// property or changing this namespace changes what the other side of the contract must match. No
  /// member sets an Order, so the serializer writes members in alphabetical order of name, which is
  /// also the order of the regions below.
  /// </summary>
  [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
  public sealed class CashBook : ComplexObject
  {
    #region AantalBegin001 property

    /// <summary>
    /// Starts at 0 until assigned or deserialized. Nothing in this class limits the range, so
    /// negative counts and int.MaxValue are stored as given.
    /// </summary>
    private int _aantalBegin001;

    /// <summary>
    /// Only members marked DataMember are serialized; a property added without it stays on the
    /// client and is neither sent nor filled from a response.
    /// </summary>
    [DataMember]
    public int AantalBegin001
    {
      // Returns the field directly, with no notification and no validation, so reads never touch
      // change tracking.
      get
      {
        return _aantalBegin001;
      }
      set
      {
        // The equality guard makes re-assigning the stored value a no-op: with 3 stored, setting 3
        // again raises neither notification and skips validation.
        if (_aantalBegin001 != value)
        {
          // Raised while the field still holds the old value, so change tracking can observe the
          // state before the edit. The string must match the property name exactly, and the
          // compiler does not check it, so a rename that misses this literal sends notifications
          // under a stale name.
          RaiseDataMemberChanging("AantalBegin001");
          // Validation is given the incoming value, not the stored one, and runs before the write;
          // this class declares no validation attributes on any of its members.
          ValidateProperty("AantalBegin001", value);
          // The write sits between the two notifications; moving it above the changing call would
          // let listeners see the new value before they were told a change was starting.
          _aantalBegin001 = value;
          // Raised after the store, so a handler that reads AantalBegin001 at this point already
          // gets the new count.
          RaiseDataMemberChanged("AantalBegin001");
        }
      }
    }

    #endregion

    #region AantalBegin002 property

    /// <summary>
    /// Same setter pattern as AantalBegin001. Every property in this class repeats it with only the
    /// field and the name literals changed, so both must be edited together when copying a block.
    /// </summary>
    private int _aantalBegin002;

    [DataMember]
    public int AantalBegin002
    {
      get
      {
        return _aantalBegin002;
      }
      set
      {
        if (_aantalBegin002 != value)
        {
          // Each setter passes its own property name three times; copying a block without updating
          // all three literals would report changes under the wrong member.
          RaiseDataMemberChanging("AantalBegin002");
          ValidateProperty("AantalBegin002", value);
          _aantalBegin002 = value;
          RaiseDataMemberChanged("AantalBegin002");
        }
      }
    }

    #endregion

    #region AantalBegin005 property

    /// <summary>
    /// The AantalBegin and AantalEind groups carry the same fourteen suffixes, but this class keeps
    /// them as separate fields and relates neither group to the other.
    /// </summary>
    private int _aantalBegin005;

    [DataMember]
    public int AantalBegin005
    {
      get
      {
        return _aantalBegin005;
      }
      set
      {
        if (_aantalBegin005 != value)
        {
          RaiseDataMemberChanging("AantalBegin005");
          ValidateProperty("AantalBegin005", value);
          _aantalBegin005 = value;
          RaiseDataMemberChanged("AantalBegin005");
        }
      }
    }

    #endregion

    #region AantalBegin010 property

    /// <summary>
    /// Region order follows text sorting of the names, not numeric size. Compared character by
    /// character, AantalBegin010 comes before AantalBegin1 because '0' sorts before '1'.
    /// </summary>
    private int _aantalBegin010;

    [DataMember]
    public int AantalBegin010
    {
      get
      {
        return _aantalBegin010;
      }
      set
      {
        if (_aantalBegin010 != value)
        {
          RaiseDataMemberChanging("AantalBegin010");
          ValidateProperty("AantalBegin010", value);
          _aantalBegin010 = value;
          RaiseDataMemberChanged("AantalBegin010");
        }
      }
    }

    #endregion

    #region AantalBegin020 property

    private int _aantalBegin020;

    [DataMember]
    public int AantalBegin020
    {
      get
      {
        return _aantalBegin020;
      }
      set
      {
        if (_aantalBegin020 != value)
        {
          RaiseDataMemberChanging("AantalBegin020");
          ValidateProperty("AantalBegin020", value);
          _aantalBegin020 = value;
          RaiseDataMemberChanged("AantalBegin020");
        }
      }
    }

    #endregion

    #region AantalBegin050 property

    private int _aantalBegin050;

    [DataMember]
    public int AantalBegin050
    {
      get
      {
        return _aantalBegin050;
      }
      set
      {
        // Set-time validation sees only this one value; no member here compares counts across the
        // group.
        if (_aantalBegin050 != value)
        {
          RaiseDataMemberChanging("AantalBegin050");
          ValidateProperty("AantalBegin050", value);
          _aantalBegin050 = value;
          RaiseDataMemberChanged("AantalBegin050");
        }
      }
    }

    #endregion

    #region AantalBegin1 property

    private int _aantalBegin1;

    [DataMember]
    public int AantalBegin1
    {
      get
      {
        return _aantalBegin1;
      }
      set
      {
        if (_aantalBegin1 != value)
        {
          RaiseDataMemberChanging("AantalBegin1");
          ValidateProperty("AantalBegin1", value);
          _aantalBegin1 = value;
          RaiseDataMemberChanged("AantalBegin1");
        }
      }
    }

    #endregion

    #region AantalBegin10 property

    private int _aantalBegin10;

    [DataMember]
    public int AantalBegin10
    {
      get
      {
        return _aantalBegin10;
      }
      set
      {
        if (_aantalBegin10 != value)
        {
          RaiseDataMemberChanging("AantalBegin10");
          ValidateProperty("AantalBegin10", value);
          _aantalBegin10 = value;
          RaiseDataMemberChanged("AantalBegin10");
        }
      }
    }

    #endregion

    #region AantalBegin100 property

    /// <summary>
    /// AantalBegin100 is written before AantalBegin2 during serialization because the names are
    /// compared as text and '1' precedes '2'.
    /// </summary>
    private int _aantalBegin100;

    [DataMember]
    public int AantalBegin100
    {
      get
      {
        return _aantalBegin100;
      }
      set
      {
        if (_aantalBegin100 != value)
        {
          RaiseDataMemberChanging("AantalBegin100");
          ValidateProperty("AantalBegin100", value);
          _aantalBegin100 = value;
          RaiseDataMemberChanged("AantalBegin100");
        }
      }
    }

    #endregion

    #region AantalBegin2 property

    private int _aantalBegin2;

    [DataMember]
    public int AantalBegin2
    {
      get
      {
        return _aantalBegin2;
      }
      set
      {
        if (_aantalBegin2 != value)
        {
          RaiseDataMemberChanging("AantalBegin2");
          ValidateProperty("AantalBegin2", value);
          _aantalBegin2 = value;
          RaiseDataMemberChanged("AantalBegin2");
        }
      }
    }

    #endregion

    #region AantalBegin20 property

    private int _aantalBegin20;

    [DataMember]
    public int AantalBegin20
    {
      get
      {
        return _aantalBegin20;
      }
      set
      {
        if (_aantalBegin20 != value)
        {
          RaiseDataMemberChanging("AantalBegin20");
          ValidateProperty("AantalBegin20", value);
          _aantalBegin20 = value;
          RaiseDataMemberChanged("AantalBegin20");
        }
      }
    }

    #endregion

    #region AantalBegin200 property

    private int _aantalBegin200;

    [DataMember]
    public int AantalBegin200
    {
      get
      {
        return _aantalBegin200;
      }
      set
      {
        if (_aantalBegin200 != value)
        {
          RaiseDataMemberChanging("AantalBegin200");
          ValidateProperty("AantalBegin200", value);
          _aantalBegin200 = value;
          RaiseDataMemberChanged("AantalBegin200");
        }
      }
    }

    #endregion

    #region AantalBegin5 property

    private int _aantalBegin5;

    [DataMember]
    public int AantalBegin5
    {
      get
      {
        return _aantalBegin5;
      }
      set
      {
        if (_aantalBegin5 != value)
        {
          RaiseDataMemberChanging("AantalBegin5");
          ValidateProperty("AantalBegin5", value);
          _aantalBegin5 = value;
          RaiseDataMemberChanged("AantalBegin5");
        }
      }
    }

    #endregion

    #region AantalBegin50 property

    private int _aantalBegin50;

    [DataMember]
    public int AantalBegin50
    {
      get
      {
        return _aantalBegin50;
      }
      set
      {
        if (_aantalBegin50 != value)
        {
          RaiseDataMemberChanging("AantalBegin50");
          ValidateProperty("AantalBegin50", value);
          _aantalBegin50 = value;
          RaiseDataMemberChanged("AantalBegin50");
        }
      }
    }

    #endregion

    #region AantalBon1 property

    /// <summary>
    /// The AantalBon members are ints that share the suffixes 1 through 10 with the decimal
    /// WaardeBon members; nothing in this class keeps the two groups in step.
    /// </summary>
    private int _aantalBon1;

    [DataMember]
    public int AantalBon1
    {
      get
      {
        return _aantalBon1;
      }
      set
      {
        if (_aantalBon1 != value)
        {
          RaiseDataMemberChanging("AantalBon1");
          ValidateProperty("AantalBon1", value);
          _aantalBon1 = value;
          RaiseDataMemberChanged("AantalBon1");
        }
      }
    }

    #endregion

    #region AantalBon10 property

    /// <summary>
    /// AantalBon10 falls between AantalBon1 and AantalBon2 in text order, which is why its region
    /// sits here and why the serializer writes it in this position.
    /// </summary>
    private int _aantalBon10;

    [DataMember]
    public int AantalBon10
    {
      get
      {
        return _aantalBon10;
      }
      set
      {
        if (_aantalBon10 != value)
        {
          RaiseDataMemberChanging("AantalBon10");
          ValidateProperty("AantalBon10", value);
          _aantalBon10 = value;
          RaiseDataMemberChanged("AantalBon10");
        }
      }
    }

    #endregion

    #region AantalBon2 property

    private int _aantalBon2;

    [DataMember]
    public int AantalBon2
    {
      get
      {
        return _aantalBon2;
      }
      set
      {
        if (_aantalBon2 != value)
        {
          RaiseDataMemberChanging("AantalBon2");
          ValidateProperty("AantalBon2", value);
          _aantalBon2 = value;
          RaiseDataMemberChanged("AantalBon2");
        }
      }
    }

    #endregion

    #region AantalBon3 property

    private int _aantalBon3;

    [DataMember]
    public int AantalBon3
    {
      get
      {
        return _aantalBon3;
      }
      set
      {
        if (_aantalBon3 != value)
        {
          RaiseDataMemberChanging("AantalBon3");
          ValidateProperty("AantalBon3", value);
          _aantalBon3 = value;
          RaiseDataMemberChanged("AantalBon3");
        }
      }
    }

    #endregion

    #region AantalBon4 property

    private int _aantalBon4;

    [DataMember]
    public int AantalBon4
    {
      get
      {
        return _aantalBon4;
      }
      set
      {
        if (_aantalBon4 != value)
        {
          RaiseDataMemberChanging("AantalBon4");
          ValidateProperty("AantalBon4", value);
          _aantalBon4 = value;
          RaiseDataMemberChanged("AantalBon4");
        }
      }
    }

    #endregion

    #region AantalBon5 property

    private int _aantalBon5;

    [DataMember]
    public int AantalBon5
    {
      get
      {
        return _aantalBon5;
      }
      set
      {
        if (_aantalBon5 != value)
        {
          RaiseDataMemberChanging("AantalBon5");
          ValidateProperty("AantalBon5", value);
          _aantalBon5 = value;
          RaiseDataMemberChanged("AantalBon5");
        }
      }
    }

    #endregion

    #region AantalBon6 property

    private int _aantalBon6;

    [DataMember]
    public int AantalBon6
    {
      get
      {
        return _aantalBon6;
      }
      set
      {
        if (_aantalBon6 != value)
        {
          RaiseDataMemberChanging("AantalBon6");
          ValidateProperty("AantalBon6", value);
          _aantalBon6 = value;
          RaiseDataMemberChanged("AantalBon6");
        }
      }
    }

    #endregion

    #region AantalBon7 property

    private int _aantalBon7;

    [DataMember]
    public int AantalBon7
    {
      get
      {
        return _aantalBon7;
      }
      set
      {
        // Each Bon count is guarded separately, so editing AantalBon7 raises notifications for
        // AantalBon7 alone and never for its WaardeBon7 namesake.
        if (_aantalBon7 != value)
        {
          RaiseDataMemberChanging("AantalBon7");
          ValidateProperty("AantalBon7", value);
          _aantalBon7 = value;
          RaiseDataMemberChanged("AantalBon7");
        }
      }
    }

    #endregion

    #region AantalBon8 property

    private int _aantalBon8;

    [DataMember]
    public int AantalBon8
    {
      get
      {
        return _aantalBon8;
      }
      set
      {
        if (_aantalBon8 != value)
        {
          RaiseDataMemberChanging("AantalBon8");
          ValidateProperty("AantalBon8", value);
          _aantalBon8 = value;
          RaiseDataMemberChanged("AantalBon8");
        }
      }
    }

    #endregion

    #region AantalBon9 property

    private int _aantalBon9;

    [DataMember]
    public int AantalBon9
    {
      get
      {
        return _aantalBon9;
      }
      set
      {
        if (_aantalBon9 != value)
        {
          RaiseDataMemberChanging("AantalBon9");
          ValidateProperty("AantalBon9", value);
          _aantalBon9 = value;
          RaiseDataMemberChanged("AantalBon9");
        }
      }
    }

    #endregion

    #region AantalEind001 property

    /// <summary>
    /// The AantalEind group mirrors AantalBegin name for name; a suffix added to one group gets no
    /// counterpart in the other unless it is added there too.
    /// </summary>
    private int _aantalEind001;

    [DataMember]
    public int AantalEind001
    {
      get
      {
        return _aantalEind001;
      }
      set
      {
        if (_aantalEind001 != value)
        {
          RaiseDataMemberChanging("AantalEind001");
          ValidateProperty("AantalEind001", value);
          _aantalEind001 = value;
          RaiseDataMemberChanged("AantalEind001");
        }
      }
    }

    #endregion

    #region AantalEind002 property

    private int _aantalEind002;

    [DataMember]
    public int AantalEind002
    {
      get
      {
        return _aantalEind002;
      }
      set
      {
        if (_aantalEind002 != value)
        {
          RaiseDataMemberChanging("AantalEind002");
          ValidateProperty("AantalEind002", value);
          _aantalEind002 = value;
          RaiseDataMemberChanged("AantalEind002");
        }
      }
    }

    #endregion

    #region AantalEind005 property

    private int _aantalEind005;

    [DataMember]
    public int AantalEind005
    {
      get
      {
        return _aantalEind005;
      }
      set
      {
        if (_aantalEind005 != value)
        {
          RaiseDataMemberChanging("AantalEind005");
          ValidateProperty("AantalEind005", value);
          _aantalEind005 = value;
          RaiseDataMemberChanged("AantalEind005");
        }
      }
    }

    #endregion

    #region AantalEind010 property

    private int _aantalEind010;

    [DataMember]
    public int AantalEind010
    {
      get
      {
        return _aantalEind010;
      }
      set
      {
        if (_aantalEind010 != value)
        {
          RaiseDataMemberChanging("AantalEind010");
          ValidateProperty("AantalEind010", value);
          _aantalEind010 = value;
          RaiseDataMemberChanged("AantalEind010");
        }
      }
    }

    #endregion

    #region AantalEind020 property

    private int _aantalEind020;

    [DataMember]
    public int AantalEind020
    {
      get
      {
        return _aantalEind020;
      }
      set
      {
        if (_aantalEind020 != value)
        {
          RaiseDataMemberChanging("AantalEind020");
          ValidateProperty("AantalEind020", value);
          _aantalEind020 = value;
          RaiseDataMemberChanged("AantalEind020");
        }
      }
    }

    #endregion

    #region AantalEind050 property

    private int _aantalEind050;

    [DataMember]
    public int AantalEind050
    {
      get
      {
        return _aantalEind050;
      }
      set
      {
        if (_aantalEind050 != value)
        {
          RaiseDataMemberChanging("AantalEind050");
          ValidateProperty("AantalEind050", value);
          _aantalEind050 = value;
          RaiseDataMemberChanged("AantalEind050");
        }
      }
    }

    #endregion

    #region AantalEind1 property

    private int _aantalEind1;

    [DataMember]
    public int AantalEind1
    {
      get
      {
        return _aantalEind1;
      }
      set
      {
        if (_aantalEind1 != value)
        {
          RaiseDataMemberChanging("AantalEind1");
          ValidateProperty("AantalEind1", value);
          _aantalEind1 = value;
          RaiseDataMemberChanged("AantalEind1");
        }
      }
    }

    #endregion

    #region AantalEind10 property

    private int _aantalEind10;

    [DataMember]
    public int AantalEind10
    {
      get
      {
        return _aantalEind10;
      }
      set
      {
        // When a group is filled in a loop, every changed member raises its own pair of
        // notifications, while members assigned their current value raise none.
        if (_aantalEind10 != value)
        {
          RaiseDataMemberChanging("AantalEind10");
          ValidateProperty("AantalEind10", value);
          _aantalEind10 = value;
          RaiseDataMemberChanged("AantalEind10");
        }
      }
    }

    #endregion

    #region AantalEind100 property

    private int _aantalEind100;

    [DataMember]
    public int AantalEind100
    {
      get
      {
        return _aantalEind100;
      }
      set
      {
        if (_aantalEind100 != value)
        {
          RaiseDataMemberChanging("AantalEind100");
          ValidateProperty("AantalEind100", value);
          _aantalEind100 = value;
          RaiseDataMemberChanged("AantalEind100");
        }
      }
    }

    #endregion

    #region AantalEind2 property

    private int _aantalEind2;

    [DataMember]
    public int AantalEind2
    {
      get
      {
        return _aantalEind2;
      }
      set
      {
        if (_aantalEind2 != value)
        {
          RaiseDataMemberChanging("AantalEind2");
          ValidateProperty("AantalEind2", value);
          _aantalEind2 = value;
          RaiseDataMemberChanged("AantalEind2");
        }
      }
    }

    #endregion

    #region AantalEind20 property

    private int _aantalEind20;

    [DataMember]
    public int AantalEind20
    {
      get
      {
        return _aantalEind20;
      }
      set
      {
        if (_aantalEind20 != value)
        {
          RaiseDataMemberChanging("AantalEind20");
          ValidateProperty("AantalEind20", value);
          _aantalEind20 = value;
          RaiseDataMemberChanged("AantalEind20");
        }
      }
    }

    #endregion

    #region AantalEind200 property

    private int _aantalEind200;

    [DataMember]
    public int AantalEind200
    {
      get
      {
        return _aantalEind200;
      }
      set
      {
        // AantalEind200 differs from AantalBegin200 only in its field and name literals; no setter
        // code is shared, so a change to the pattern means editing every region.
        if (_aantalEind200 != value)
        {
          RaiseDataMemberChanging("AantalEind200");
          ValidateProperty("AantalEind200", value);
          _aantalEind200 = value;
          RaiseDataMemberChanged("AantalEind200");
        }
      }
    }

    #endregion

    #region AantalEind5 property

    private int _aantalEind5;

    [DataMember]
    public int AantalEind5
    {
      get
      {
        return _aantalEind5;
      }
      set
      {
        if (_aantalEind5 != value)
        {
          RaiseDataMemberChanging("AantalEind5");
          ValidateProperty("AantalEind5", value);
          _aantalEind5 = value;
          RaiseDataMemberChanged("AantalEind5");
        }
      }
    }

    #endregion

    #region AantalEind50 property

    private int _aantalEind50;

    [DataMember]
    public int AantalEind50
    {
      get
      {
        return _aantalEind50;
      }
      set
      {
        if (_aantalEind50 != value)
        {
          RaiseDataMemberChanging("AantalEind50");
          ValidateProperty("AantalEind50", value);
          _aantalEind50 = value;
          RaiseDataMemberChanged("AantalEind50");
        }
      }
    }

    #endregion

    #region Afdracht property

    /// <summary>
    /// Decimal equality ignores trailing zeros. With 5.0 stored, assigning 5.00 compares equal, so
    /// no notification fires and the field keeps 5.0 with its single decimal place.
    /// </summary>
    private decimal _afdracht;

    [DataMember]
    public decimal Afdracht
    {
      get
      {
        return _afdracht;
      }
      set
      {
        if (_afdracht != value)
        {
          RaiseDataMemberChanging("Afdracht");
          ValidateProperty("Afdracht", value);
          _afdracht = value;
          RaiseDataMemberChanged("Afdracht");
        }
      }
    }

    #endregion

    #region Authorization property

    /// <summary>
    /// Authorization and AuthorizationCalculated are separate fields; setting either one leaves the
    /// other unchanged, and no rule here compares them.
    /// </summary>
    private decimal _authorization;

    [DataMember]
    public decimal Authorization
    {
      get
      {
        return _authorization;
      }
      set
      {
        if (_authorization != value)
        {
          RaiseDataMemberChanging("Authorization");
          ValidateProperty("Authorization", value);
          _authorization = value;
          RaiseDataMemberChanged("Authorization");
        }
      }
    }

    #endregion

    #region AuthorizationCalculated property

    /// <summary>
    /// Despite its name, this is a plain stored value: nothing in this class writes to it except
    /// its own setter, so it holds whatever a caller or deserialization assigned.
    /// </summary>
    private decimal _authorizationCalculated;

    [DataMember]
    public decimal AuthorizationCalculated
    {
      get
      {
        return _authorizationCalculated;
      }
      set
      {
        if (_authorizationCalculated != value)
        {
          RaiseDataMemberChanging("AuthorizationCalculated");
          ValidateProperty("AuthorizationCalculated", value);
          _authorizationCalculated = value;
          RaiseDataMemberChanged("AuthorizationCalculated");
        }
      }
    }

    #endregion

    #region Bedrijfsleider property

    /// <summary>
    /// Reference-typed member that starts as null. The guard uses the != operator, which compares
    /// references unless AccountEnt declares its own operator.
    /// </summary>
    private NormeVan.Model.AccountEnt _bedrijfsleider;

    /// <summary>
    /// Display with AutoGenerateField set to false keeps auto-generating UI, such as data forms and
    /// grids, from creating a field for this member; serialization is unaffected because DataMember
    /// is still present.
    /// </summary>
    [DataMember]
    [Display(AutoGenerateField = false)]
    public NormeVan.Model.AccountEnt Bedrijfsleider
    {
      get
      {
        return _bedrijfsleider;
      }
      set
      {
        // Under reference comparison, assigning a different instance with identical contents
        // counts as a change, while null to null or the same instance again does nothing.
        if (_bedrijfsleider != value)
        {
          RaiseDataMemberChanging("Bedrijfsleider");
          ValidateProperty("Bedrijfsleider", value);
          _bedrijfsleider = value;
          RaiseDataMemberChanged("Bedrijfsleider");
        }
      }
    }

    #endregion

    #region BoxOffice property

    private NormeVan.BoxOfficeClient _boxOffice;

    /// <summary>
    /// Hidden from generated UI like Bedrijfsleider; BoxOfficeName exposes its Name as plain text
    /// instead.
    /// </summary>
    [DataMember]
    [Display(AutoGenerateField = false)]
    public NormeVan.BoxOfficeClient BoxOffice
    {
      get
      {
        return _boxOffice;
      }
      set
      {
        if (_boxOffice != value)
        {
          // The notification names BoxOffice only; this setter raises nothing under BoxOfficeName,
          // even though that property's result depends on this field.
          RaiseDataMemberChanging("BoxOffice");
          ValidateProperty("BoxOffice", value);
          _boxOffice = value;
          RaiseDataMemberChanged("BoxOffice");
        }
      }
    }

    /// <summary>
    /// Read-only and not a data member, so it is never serialized; it is recomputed on every get
    /// from the current BoxOffice.
    /// </summary>
    public string BoxOfficeName
    {
      get
      {
        // A null BoxOffice yields an empty string instead of throwing; otherwise the Name is
        // returned unchanged, and that Name may itself be null.
        return BoxOffice == null ? string.Empty : BoxOffice.Name;
      }
    }

    #endregion

    #region CashBookOrderPaymentTypes property

    /// <summary>
    /// Holds the list by reference and starts as null. Items added to or removed from it go
    /// straight to the list and bypass the setter, so those edits raise no notification.
    /// </summary>
    private System.Collections.Generic.List<NormeVan.Model.CashBookOrderPaymentTypes> _cashBookOrderPaymentTypes;

    [DataMember]
    [Display(AutoGenerateField = false)]
    public System.Collections.Generic.List<NormeVan.Model.CashBookOrderPaymentTypes> CashBookOrderPaymentTypes
    {
      get
      {
        return _cashBookOrderPaymentTypes;
      }
      set
      {
        // List<T> does not overload !=, so this is reference comparison: a new list with the same
        // items counts as a change, while assigning the same list object again does nothing.
        if (_cashBookOrderPaymentTypes != value)
        {
          RaiseDataMemberChanging("CashBookOrderPaymentTypes");
          ValidateProperty("CashBookOrderPaymentTypes", value);
          _cashBookOrderPaymentTypes = value;
          RaiseDataMemberChanged("CashBookOrderPaymentTypes");
        }
      }
    }

    #endregion

    #region ClosedForEdit property

    /// <summary>
    /// Defaults to false. This class only stores the flag and never reads it, so every setter keeps
    /// accepting writes whether or not the flag is set.
    /// </summary>
    private bool _closedForEdit;

    [DataMember]
    public bool ClosedForEdit
    {
      get
      {
        return _closedForEdit;
      }
      set
      {
        if (_closedForEdit != value)
        {
          RaiseDataMemberChanging("ClosedForEdit");
          ValidateProperty("ClosedForEdit", value);
          _closedForEdit = value;
          RaiseDataMemberChanged("ClosedForEdit");
        }
      }
    }

    #endregion

    #region CouponCalculated property

    /// <summary>
    /// Like the other Calculated members, this is filled only by assignment; no code here derives
    /// it from the stored amounts.
    /// </summary>
    private decimal _couponCalculated;

    [DataMember]
    public decimal CouponCalculated
    {
      get
      {
        return _couponCalculated;
      }
      set
      {
        if (_couponCalculated != value)
        {
          RaiseDataMemberChanging("CouponCalculated");
          ValidateProperty("CouponCalculated", value);
          _couponCalculated = value;
          RaiseDataMemberChanged("CouponCalculated");
        }
      }
    }

    #endregion

    #region CultureCard property

    /// <summary>
    /// Paired by name with CultureCardCalculated but independent of it: any difference between the
    /// two is stored as is and never flagged here.
    /// </summary>
    private decimal _cultureCard;

    [DataMember]
    public decimal CultureCard
    {
      get
      {
        return _cultureCard;
      }
      set
      {
        if (_cultureCard != value)
        {
          RaiseDataMemberChanging("CultureCard");
          ValidateProperty("CultureCard", value);
          _cultureCard = value;
          RaiseDataMemberChanged("CultureCard");
        }
      }
    }

    #endregion

    #region CultureCardCalculated property

    private decimal _cultureCardCalculated;

    [DataMember]
    public decimal CultureCardCalculated
    {
      get
      {
        return _cultureCardCalculated;
      }
      set
      {
        if (_cultureCardCalculated != value)
        {
          RaiseDataMemberChanging("CultureCardCalculated");
          ValidateProperty("CultureCardCalculated", value);
          _cultureCardCalculated = value;
          RaiseDataMemberChanged("CultureCardCalculated");
        }
      }
    }

    #endregion

    #region DatumTot property

    /// <summary>
    /// Starts as DateTime.MinValue. DateTime equality compares ticks and ignores Kind, so assigning
    /// a value with the same tick count but Utc where Local was stored passes as unchanged, and the
    /// old Kind is kept.
    /// </summary>
    private DateTime _datumTot;

    [DataMember]
    public DateTime DatumTot
    {
      get
      {
        return _datumTot;
      }
      set
      {
        if (_datumTot != value)
        {
          RaiseDataMemberChanging("DatumTot");
          ValidateProperty("DatumTot", value);
          _datumTot = value;
          RaiseDataMemberChanged("DatumTot");
        }
      }
    }

    #endregion

    #region DatumVan property

    /// <summary>
    /// Nothing here checks DatumVan against DatumTot, so a DatumVan later than DatumTot is stored
    /// without complaint.
    /// </summary>
    private DateTime _datumVan;

    [DataMember]
    public DateTime DatumVan
    {
      get
      {
        return _datumVan;
      }
      set
      {
        if (_datumVan != value)
        {
          RaiseDataMemberChanging("DatumVan");
          ValidateProperty("DatumVan", value);
          _datumVan = value;
          RaiseDataMemberChanged("DatumVan");
        }
      }
    }

    #endregion

    #region Id property

    /// <summary>
    /// Carries no Key attribute, so to the client framework Id is ordinary data; two CashBook
    /// instances with the same Id remain separate objects.
    /// </summary>
    private int _id;

    [DataMember]
    public int Id
    {
      get
      {
        return _id;
      }
      set
      {
        if (_id != value)
        {
          RaiseDataMemberChanging("Id");
          ValidateProperty("Id", value);
          _id = value;
          RaiseDataMemberChanged("Id");
        }
      }
    }

    #endregion

    #region Invoice property

    /// <summary>
    /// Invoice and InvoiceCalculated, like the other stored and Calculated pairs, are never
    /// compared in this class.
    /// </summary>
    private decimal _invoice;

    [DataMember]
    public decimal Invoice
    {
      get
      {
        return _invoice;
      }
      set
      {
        if (_invoice != value)
        {
          RaiseDataMemberChanging("Invoice");
          ValidateProperty("Invoice", value);
          _invoice = value;
          RaiseDataMemberChanged("Invoice");
        }
      }
    }

    #endregion

    #region InvoiceCalculated property

    private decimal _invoiceCalculated;

    [DataMember]
    public decimal InvoiceCalculated
    {
      get
      {
        return _invoiceCalculated;
      }
      set
      {
        if (_invoiceCalculated != value)
        {
          RaiseDataMemberChanging("InvoiceCalculated");
          ValidateProperty("InvoiceCalculated", value);
          _invoiceCalculated = value;
          RaiseDataMemberChanged("InvoiceCalculated");
        }
      }
    }

    #endregion

    #region KasBedrag property

    /// <summary>
    /// The Kas amounts are independent fields. KasBedrag, KasBegin, KasEind and KasOmzet are not
    /// summed or checked against each other here, so changing one leaves the rest as they were.
    /// </summary>
    private decimal _kasBedrag;

    [DataMember]
    public decimal KasBedrag
    {
      get
      {
        return _kasBedrag;
      }
      set
      {
        if (_kasBedrag != value)
        {
          RaiseDataMemberChanging("KasBedrag");
          ValidateProperty("KasBedrag", value);
          _kasBedrag = value;
          RaiseDataMemberChanged("KasBedrag");
        }
      }
    }

    #endregion

    #region KasBegin property

    private decimal _kasBegin;

    [DataMember]
    public decimal KasBegin
    {
      get
      {
        return _kasBegin;
      }
      set
      {
        if (_kasBegin != value)
        {
          RaiseDataMemberChanging("KasBegin");
          ValidateProperty("KasBegin", value);
          _kasBegin = value;
          RaiseDataMemberChanged("KasBegin");
        }
      }
    }

    #endregion

    #region KasEind property

    private decimal _kasEind;

    [DataMember]
    public decimal KasEind
    {
      get
      {
        return _kasEind;
      }
      set
      {
        // Like KasBegin, only this stored value changes on assignment; no difference is recomputed
        // from it.
        if (_kasEind != value)
        {
          RaiseDataMemberChanging("KasEind");
          ValidateProperty("KasEind", value);
          _kasEind = value;
          RaiseDataMemberChanged("KasEind");
        }
      }
    }

    #endregion

    #region KasOmzet property

    private decimal _kasOmzet;

    [DataMember]
    public decimal KasOmzet
    {
      get
      {
        return _kasOmzet;
      }
      set
      {
        if (_kasOmzet != value)
        {
          RaiseDataMemberChanging("KasOmzet");
          ValidateProperty("KasOmzet", value);
          _kasOmzet = value;
          RaiseDataMemberChanged("KasOmzet");
        }
      }
    }

    #endregion

    #region KasVerschilBegin property

    /// <summary>
    /// KasVerschilBegin, KasVerschilEind and KasVerschilSaldo are stored separately;
    /// KasVerschilSaldo is not computed from the other two, so it changes only when assigned.
    /// </summary>
    private decimal _kasVerschilBegin;

    [DataMember]
    public decimal KasVerschilBegin
    {
      get
      {
        return _kasVerschilBegin;
      }
      set
      {
        if (_kasVerschilBegin != value)
        {
          RaiseDataMemberChanging("KasVerschilBegin");
          ValidateProperty("KasVerschilBegin", value);
          _kasVerschilBegin = value;
          RaiseDataMemberChanged("KasVerschilBegin");
        }
      }
    }

    #endregion

    #region KasVerschilEind property

    private decimal _kasVerschilEind;

    [DataMember]
    public decimal KasVerschilEind
    {
      get
      {
        return _kasVerschilEind;
      }
      set
      {
        if (_kasVerschilEind != value)
        {
          RaiseDataMemberChanging("KasVerschilEind");
          ValidateProperty("KasVerschilEind", value);
          _kasVerschilEind = value;
          RaiseDataMemberChanged("KasVerschilEind");
        }
      }
    }

    #endregion

    #region KasVerschilSaldo property

    private decimal _kasVerschilSaldo;

    [DataMember]
    public decimal KasVerschilSaldo
    {
      get
      {
        return _kasVerschilSaldo;
      }
      set
      {
        if (_kasVerschilSaldo != value)
        {
          RaiseDataMemberChanging("KasVerschilSaldo");
          ValidateProperty("KasVerschilSaldo", value);
          _kasVerschilSaldo = value;
          RaiseDataMemberChanged("KasVerschilSaldo");
        }
      }
    }

    #endregion

    #region Notities property

    /// <summary>
    /// Starts as null. String != compares contents, case-sensitively: swapping "abc" for an equal
    /// new string is a no-op, "abc" to "ABC" is a change, and null to an empty string also counts
    /// as a change.
    /// </summary>
    private string _notities;

    [DataMember]
    public string Notities
    {
      get
      {
        return _notities;
      }
      set
      {
        if (_notities != value)
        {
          RaiseDataMemberChanging("Notities");
          ValidateProperty("Notities", value);
          _notities = value;
          RaiseDataMemberChanged("Notities");
        }
      }
    }

    #endregion

    #region Pin property

    /// <summary>
    /// Pin and PinCalculated follow the same stored-pair pattern as Invoice; neither setter reads
    /// the other field.
    /// </summary>
    private decimal _pin;

    [DataMember]
    public decimal Pin
    {
      get
      {
        return _pin;
      }
      set
      {
        if (_pin != value)
        {
          RaiseDataMemberChanging("Pin");
          ValidateProperty("Pin", value);
          _pin = value;
          RaiseDataMemberChanged("Pin");
        }
      }
    }

    #endregion

    #region PinCalculated property

    private decimal _pinCalculated;

    [DataMember]
    public decimal PinCalculated
    {
      get
      {
        return _pinCalculated;
      }
      set
      {
        if (_pinCalculated != value)
        {
          RaiseDataMemberChanging("PinCalculated");
          ValidateProperty("PinCalculated", value);
          _pinCalculated = value;
          RaiseDataMemberChanged("PinCalculated");
        }
      }
    }

    #endregion

    #region TheoretischeOmzet property

    /// <summary>
    /// Stored alongside KasOmzet with no link between them in this class; whatever is assigned is
    /// kept, including negative amounts.
    /// </summary>
    private decimal _theoretischeOmzet;

    [DataMember]
    public decimal TheoretischeOmzet
    {
      get
      {
        return _theoretischeOmzet;
      }
      set
      {
        if (_theoretischeOmzet != value)
        {
          RaiseDataMemberChanging("TheoretischeOmzet");
          ValidateProperty("TheoretischeOmzet", value);
          _theoretischeOmzet = value;
          RaiseDataMemberChanged("TheoretischeOmzet");
        }
      }
    }

    #endregion

    #region WaardeBon1 property

    /// <summary>
    /// Shares its suffix with the int AantalBon1 but is a decimal; the setter stores any amount and
    /// does not check it against that count.
    /// </summary>
    private decimal _waardeBon1;

    [DataMember]
    public decimal WaardeBon1
    {
      get
      {
        return _waardeBon1;
      }
      set
      {
        if (_waardeBon1 != value)
        {
          RaiseDataMemberChanging("WaardeBon1");
          ValidateProperty("WaardeBon1", value);
          _waardeBon1 = value;
          RaiseDataMemberChanged("WaardeBon1");
        }
      }
    }

    #endregion

    #region WaardeBon10 property

    /// <summary>
    /// Sorted as text, WaardeBon10 sits between WaardeBon1 and WaardeBon2, both here and in the
    /// serialized order.
    /// </summary>
    private decimal _waardeBon10;

    [DataMember]
    public decimal WaardeBon10
    {
      get
      {
        return _waardeBon10;
      }
      set
      {
        if (_waardeBon10 != value)
        {
          RaiseDataMemberChanging("WaardeBon10");
          ValidateProperty("WaardeBon10", value);
          _waardeBon10 = value;
          RaiseDataMemberChanged("WaardeBon10");
        }
      }
    }

    #endregion

    #region WaardeBon2 property

    private decimal _waardeBon2;

    [DataMember]
    public decimal WaardeBon2
    {
      get
      {
        return _waardeBon2;
      }
      set
      {
        if (_waardeBon2 != value)
        {
          RaiseDataMemberChanging("WaardeBon2");
          ValidateProperty("WaardeBon2", value);
          _waardeBon2 = value;
          RaiseDataMemberChanged("WaardeBon2");
        }
      }
    }

    #endregion

    #region WaardeBon3 property

    private decimal _waardeBon3;

    [DataMember]
    public decimal WaardeBon3
    {
      get
      {
        return _waardeBon3;
      }
      set
      {
        if (_waardeBon3 != value)
        {
          RaiseDataMemberChanging("WaardeBon3");
          ValidateProperty("WaardeBon3", value);
          _waardeBon3 = value;
          RaiseDataMemberChanged("WaardeBon3");
        }
      }
    }

    #endregion

    #region WaardeBon4 property

    private decimal _waardeBon4;

    [DataMember]
    public decimal WaardeBon4
    {
      get
      {
        return _waardeBon4;
      }
      set
      {
        if (_waardeBon4 != value)
        {
          RaiseDataMemberChanging("WaardeBon4");
          ValidateProperty("WaardeBon4", value);
          _waardeBon4 = value;
          RaiseDataMemberChanged("WaardeBon4");
        }
      }
    }

    #endregion

    #region WaardeBon5 property

    private decimal _waardeBon5;

    [DataMember]
    public decimal WaardeBon5
    {
      get
      {
        return _waardeBon5;
      }
      set
      {
        if (_waardeBon5 != value)
        {
          // Validation precedes the write here as in every setter, so the field still holds the
          // old amount while validation runs.
          RaiseDataMemberChanging("WaardeBon5");
          ValidateProperty("WaardeBon5", value);
          _waardeBon5 = value;
          RaiseDataMemberChanged("WaardeBon5");
        }
      }
    }

    #endregion

    #region WaardeBon6 property

    private decimal _waardeBon6;

    [DataMember]
    public decimal WaardeBon6
    {
      get
      {
        return _waardeBon6;
      }
      set
      {
        if (_waardeBon6 != value)
        {
          RaiseDataMemberChanging("WaardeBon6");
          ValidateProperty("WaardeBon6", value);
          _waardeBon6 = value;
          RaiseDataMemberChanged("WaardeBon6");
        }
      }
    }

    #endregion

    #region WaardeBon7 property

    private decimal _waardeBon7;

    [DataMember]
    public decimal WaardeBon7
    {
      get
      {
        return _waardeBon7;
      }
      set
      {
        if (_waardeBon7 != value)
        {
          RaiseDataMemberChanging("WaardeBon7");
          ValidateProperty("WaardeBon7", value);
          _waardeBon7 = value;
          RaiseDataMemberChanged("WaardeBon7");
        }
      }
    }

    #endregion

    #region WaardeBon8 property

    private decimal _waardeBon8;

    [DataMember]
    public decimal WaardeBon8
    {
      get
      {
        return _waardeBon8;
      }
      set
      {
        if (_waardeBon8 != value)
        {
          RaiseDataMemberChanging("WaardeBon8");
          ValidateProperty("WaardeBon8", value);
          _waardeBon8 = value;
          RaiseDataMemberChanged("WaardeBon8");
        }
      }
    }

    #endregion

    #region WaardeBon9 property

    private decimal _waardeBon9;

    [DataMember]
    public decimal WaardeBon9
    {
      get
      {
        return _waardeBon9;
      }
      set
      {
        // Same guard as the other decimal members: 2.50 replacing 2.5 is no change, so nothing is
        // raised.
        if (_waardeBon9 != value)
        {
          RaiseDataMemberChanging("WaardeBon9");
          ValidateProperty("WaardeBon9", value);
          _waardeBon9 = value;
          // As in every setter here, the changed notification is the last step. A handler that
          // assigns this property again re-enters the setter, and the guard stops it if the value
          // is the same.
          RaiseDataMemberChanged("WaardeBon9");
        }
      }
    }

    #endregion
  }
}
