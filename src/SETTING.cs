/*
 * Defines configuration entries that keep every value as text in Value and read or write it
 * through typed accessors chosen by ValueType, plus a settings group that owns a collection of
 * them, and a flat person search result row with computed display and validity properties. While
 * ModelFillCompleted is false, each setter of a persisted property on SETTING and SETTINGGROUP
 * also sets its matching _filled flag. The SETTING-SETTINGGROUP relation is kept consistent from
 * both ends: assigning the navigation property runs FixupSETTINGGROUP, which updates the group's
 * collection and the id. Changing that collection raises FixupSETTING, which assigns the
 * navigation property back, and the reference checks in each setter stop the round trip.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using GaldaRex.Model.Extensions;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
  #region SETTING

  /// <summary>
  /// One configuration entry, found by Code and holding its value as text in Value; the members
  /// ending in _t decode that text into bools, enums, culture lists or a serialized strategy
  /// object. The setting belongs to a SETTINGGROUP and an APPLICATIONMODULE, linked both by id and
  /// by reference.
  /// </summary>
  [DataServiceKey("Setting_id")]
  [DataServiceEntity]
  [DataContract(IsReference = true)]
  [Serializable]
  public class SETTING : IW10Entity
  {
    #region Varabales
    /// <summary>
    /// Starts at ten minutes after the instance is constructed; DataMember Order 1000 puts it after
    /// every other member when serialized.
    /// </summary>
    [DataMember(Order = 1000)]
    public DateTime SettingExpiredTime { get; set; } = DateTime.Now.AddMinutes(10);
    /// <summary>
    /// Ten, the same count of minutes that the SettingExpiredTime initializer adds.
    /// </summary>
    public const int SettingValidTimeOut = 10;

    /// <summary>
    /// Decoded from the int ValueType through ValueType_t. ShowScoresStrategy_t reads or writes
    /// only when this equals ShowScoresStrategy (14).
    /// </summary>
    public enum ValueTypeEnum
    {
      Undefined = 0,
      Text = 1,
      Numeric = 2,
      Boolean = 3,
      Cultures = 4,
      EMailAddress = 5,
      EMailAddresses = 6, //Komma-scheidbare lijst van e-addresses
      Url = 7,
      Enum = 8,
      TariffGroup = 9,
      Time = 10,
      Enum_FullnameDisplayFormat_t = 11,
      Enum_AccessVisitsMethod_t = 12,
      Enum_PrioMethodForAccess_t = 13,
      ShowScoresStrategy = 14
    }

    #endregion

    #region Properties and events
    /// <summary>
    /// Splits Value_t on ';', trims each name and adds one culture per distinct entry. It then
    /// appends RequiredName unless a culture with that Name is already present. Any exception ends
    /// parsing but keeps what was gathered, and an empty result becomes nl-NL, so the array is
    /// never empty. Example: Value "en-GB;nl-NL" with RequiredName "de-DE" gives en-GB, nl-NL,
    /// de-DE; an empty Value with no RequiredName gives nl-NL.
    /// </summary>
    public GaldaRexCultureInfo[] GetEnabledLanguages(string RequiredName = null)
    {
      List<GaldaRexCultureInfo> Cultures = new List<GaldaRexCultureInfo>();

      try
      {
        // A value of "nl-NL; en-GB" yields "nl-NL" and "en-GB". A trailing ';' produces an empty
        // name, which goes to the GaldaRexCultureInfo constructor unchanged.
        var cultures = Value_t.Split(';').Select(l => l.Trim()).ToArray();
        foreach (var CultureName in cultures)
        {
          // If this constructor throws, control jumps to the empty catch below, and cultures from
          // earlier names remain in the list.
          GaldaRexCultureInfo WCI = new GaldaRexCultureInfo(CultureName);
          // Contains depends on the equality defined by GaldaRexCultureInfo. The RequiredName check
          // below compares Name instead.
          if (!Cultures.Contains(WCI))
            Cultures.Add(WCI);
        }
        //Eventueel ook RequiredName eraan toevoegen (verplicht in gebruik)
        if (!String.IsNullOrEmpty(RequiredName))
        {
          // Matching on Name means a required culture already in the list from Value is not added
          // a second time.
          if (!Cultures.Exists(WCI => WCI.Name == RequiredName))
            Cultures.Add(new GaldaRexCultureInfo(RequiredName));
        }
      }
      catch { }
      //Minimaal Nl-NL toevoegen, nooit leeg
      if (Cultures.Count == 0)
        Cultures.Add(new GaldaRexCultureInfo("nl-NL"));

      return Cultures.ToArray();
    }

    [NotMapped]
    public ValueTypeEnum ValueType_t
    {
      // ValueType is an int column; EnumHelper converts between it and the enum in both
      // directions.
      get { return EnumHelper.ByteToEnum<ValueTypeEnum>(ValueType); }
      set { ValueType = EnumHelper.EnumToByte<ValueTypeEnum>(value); }
    }

    [NotMapped]
    public string RegEx { get; set; }
    [NotMapped]
    public SettingEnum SettingType_t
    {
      // An empty Code maps to CurrentCultures. Code is never null, because its setter stores null
      // as empty. Any other text is parsed case-insensitively against SettingEnum, so
      // "emailserver" gives EmailServer and numeric text such as "15" gives CurrentCultures. A
      // name that matches no member makes Enum.Parse throw.
      get
      {
        if (Code == string.Empty)
        {
          return SettingEnum.CurrentCultures;
        }
        return (SettingEnum)Enum.Parse(typeof(SettingEnum), Code, true);
      }
      // Stores the member name, for example "EmailServer", which the getter parses back.
      set { Code = value.ToString(); }
    }

    [NotMapped]
    [RegularExpression("PatternProperty = RegEx")]
    public string Value_t { get { return Value; } set { Value = value; } }

    /// <summary>
    /// Combination: Value '1' = stored as boolean
    /// </summary>
    [NotMapped]
    public bool Enabled_t
    {
      // Only the exact text "1" is true; "true", " 1" or an empty value all read as false.
      get
      {
        if (this.Value_t.Equals("1"))
          return true;
        else
          return false;
      }
      set
      {
        // Writes only "1" or "0", so a value set here reads back the same.
        if (value)
          this.Value_t = "1";
        else
          this.Value_t = "0";
      }
    }


    [NotMapped]
    public PersonHelper.FullnameDisplayEnum FullnameDisplay_t
    {
      get
      {
        // Parses the trimmed value as an int; empty or non-numeric text makes Convert throw, and
        // the catch leaves 0. Example: " 2 " gives 2.
        int IntValueType = 0; //Default 0 (Regulier)
        try { IntValueType = Convert.ToInt32(this.Value_t.Trim()); } catch { }
        return EnumHelper.ByteToEnum<PersonHelper.FullnameDisplayEnum>(IntValueType);
      }
      // Stores the enum's byte value as decimal text, which the getter parses back.
      set { this.Value_t = EnumHelper.EnumToByte(value).ToString(); }
    }

    [NotMapped]
    public AccessVisitsMethod AccessVisitsMethod_t
    {
      get
      {
        // Decoded from Value the same way as FullnameDisplay_t: trimmed int text, with 0 when it
        // does not parse.
        int IntValueType = 0; //Default 0 (Regulier)
        try { IntValueType = Convert.ToInt32(this.Value_t.Trim()); } catch { }
        return EnumHelper.ByteToEnum<AccessVisitsMethod>(IntValueType);
      }
      set { this.Value_t = EnumHelper.EnumToByte(value).ToString(); }
    }

    [NotMapped]
    public RegisterPrioMethodForAccess PrioMethodForAccess_t
    {
      get
      {
        // Same int-text decoding as the two properties above, with 0 when parsing fails.
        int IntValueType = 0; //Default 0 (Regulier)
        try { IntValueType = Convert.ToInt32(this.Value_t.Trim()); } catch { }
        return EnumHelper.ByteToEnum<RegisterPrioMethodForAccess>(IntValueType);
      }
      set { this.Value_t = EnumHelper.EnumToByte(value).ToString(); }
    }

    [NotMapped]
    public ShowScoresStrategy ShowScoresStrategy_t
    {
      get
      {
        // Returns null when this setting is not of the ShowScoresStrategy type, so callers must
        // test for null. An empty Value reads as a fresh Default rather than a deserialized
        // object.
        if (ValueType_t != ValueTypeEnum.ShowScoresStrategy) return null;
        if (!string.IsNullOrEmpty(Value))
          return SerializationHelper.Deserialize<ShowScoresStrategy>(Value);
        else
          return ShowScoresStrategy.Default;
      }
      set
      {
        // Assignments are silently ignored unless ValueType already says ShowScoresStrategy, so
        // ValueType must be set first. A null value is stored as the serialized Default.
        if (ValueType_t != ValueTypeEnum.ShowScoresStrategy) return;
        Value = SerializationHelper.Serialize(value ?? ShowScoresStrategy.Default);
      }
    }


    /// <summary>
    /// While false, each persisted property setter also sets its _filled flag. After it is set to
    /// true, assignments change values without touching the flags. These setters never clear a
    /// flag.
    /// </summary>
    [DataMember(Order = 1)]
    public bool ModelFillCompleted { get; set; }

    [DataMember(Order = 2)]
    public int Setting_id
    {
      get
      {
        return this._setting_id;
      }
      set
      {
        this._setting_id = value;
        if (!ModelFillCompleted)
          this.Setting_id_filled = true;
      }
    }

    [DataMember(Order = 3)]
    public bool Setting_id_filled { get; set; }

    private int _setting_id;


    [DataMember(Order = 4)]
    [Required]
    public int SettingGroup_id
    {
      get
      {
        return this._settingGroup_id;
      }
      // Acts only when the id changes, so assigning the current id does not set the _filled flag.
      // A loaded group with a different id is dropped, and that setter's fixup removes this
      // setting from that group's collection.
      set
      {
        if (this._settingGroup_id != value)
        {
          if (this.SETTINGGROUP != null && this.SETTINGGROUP.SettingGroup_id != value)
          {
            this.SETTINGGROUP = null;
          }
          // No group is attached at this point, because the block above cleared any mismatched
          // one. So SETTINGGROUP.SettingGroup_id and this id cannot disagree after this line.
          this._settingGroup_id = value;
          if (!ModelFillCompleted)
            this.SettingGroup_id_filled = true;
        }
      }
    }

    [DataMember(Order = 5)]
    public bool SettingGroup_id_filled { get; set; }

    private int _settingGroup_id;


    [DataMember(Order = 6)]
    public bool ItemDeleted
    {
      get
      {
        return this._itemDeleted;
      }
      set
      {
        this._itemDeleted = value;
        if (!ModelFillCompleted)
          this.ItemDeleted_filled = true;
      }
    }

    [DataMember(Order = 7)]
    public bool ItemDeleted_filled { get; set; }

    private bool _itemDeleted;


    [DataMember(Order = 8)]
    [MaxLength(30)]
    public string Code
    {
      get
      {
        return this._code;
      }
      set
      {
        if (value != null)
          this._code = value;
        else
          this._code = string.Empty;
        if (!ModelFillCompleted)
          this.Code_filled = true;
      }
    }

    [DataMember(Order = 9)]
    public bool Code_filled { get; set; }

    private string _code = "";


    [DataMember(Order = 10)]
    [MaxLength(1024)]
    public string Value
    {
      get
      {
        return this._value;
      }
      set
      {
        if (value != null)
          this._value = value;
        else
          this._value = string.Empty;
        if (!ModelFillCompleted)
          this.Value_filled = true;
      }
    }

    [DataMember(Order = 11)]
    public bool Value_filled { get; set; }

    private string _value = "";


    [DataMember(Order = 12)]
    [MaxLength(30)]
    public string ValueMin
    {
      get
      {
        return this._valueMin;
      }
      set
      {
        if (value != null)
          this._valueMin = value;
        else
          this._valueMin = string.Empty;
        if (!ModelFillCompleted)
          this.ValueMin_filled = true;
      }
    }

    [DataMember(Order = 13)]
    public bool ValueMin_filled { get; set; }

    /// <summary>
    /// Has no initializer, unlike _code and _value, so ValueMin reads null until first assigned.
    /// </summary>
    private string _valueMin;


    [DataMember(Order = 14)]
    [MaxLength(30)]
    public string ValueMax
    {
      get
      {
        return this._valueMax;
      }
      set
      {
        if (value != null)
          this._valueMax = value;
        else
          this._valueMax = string.Empty;
        if (!ModelFillCompleted)
          this.ValueMax_filled = true;
      }
    }

    [DataMember(Order = 15)]
    public bool ValueMax_filled { get; set; }

    /// <summary>
    /// Also has no initializer, so ValueMax reads null until first assigned.
    /// </summary>
    private string _valueMax;


    [DataMember(Order = 16)]
    public int ValueType
    {
      get
      {
        return this._valueType;
      }
      set
      {
        this._valueType = value;
        if (!ModelFillCompleted)
          this.ValueType_filled = true;
      }
    }

    [DataMember(Order = 17)]
    public bool ValueType_filled { get; set; }

    private int _valueType;


    [DataMember(Order = 18)]
    public bool Maintainable
    {
      get
      {
        return this._maintainable;
      }
      set
      {
        this._maintainable = value;
        if (!ModelFillCompleted)
          this.Maintainable_filled = true;
      }
    }

    [DataMember(Order = 19)]
    public bool Maintainable_filled { get; set; }

    private bool _maintainable;


    [DataMember(Order = 20)]
    public bool CachingAllowed
    {
      get
      {
        return this._cachingAllowed;
      }
      set
      {
        this._cachingAllowed = value;
        if (!ModelFillCompleted)
          this.CachingAllowed_filled = true;
      }
    }

    [DataMember(Order = 21)]
    public bool CachingAllowed_filled { get; set; }

    private bool _cachingAllowed;


    [DataMember(Order = 22)]
    public int DisplayOrder
    {
      get
      {
        return this._displayOrder;
      }
      set
      {
        this._displayOrder = value;
        if (!ModelFillCompleted)
          this.DisplayOrder_filled = true;
      }
    }

    [DataMember(Order = 23)]
    public bool DisplayOrder_filled { get; set; }

    private int _displayOrder;


    [DataMember(Order = 24)]
    public int DisplayOrderComputed
    {
      get
      {
        return this._displayOrderComputed;
      }
      set
      {
        this._displayOrderComputed = value;
        if (!ModelFillCompleted)
          this.DisplayOrderComputed_filled = true;
      }
    }

    [DataMember(Order = 25)]
    public bool DisplayOrderComputed_filled { get; set; }

    private int _displayOrderComputed;


    [DataMember(Order = 26)]
    public System.DateTime RecordCreated
    {
      get
      {
        return this._recordCreated;
      }
      set
      {
        this._recordCreated = value;
        if (!ModelFillCompleted)
          this.RecordCreated_filled = true;
      }
    }

    [DataMember(Order = 27)]
    public bool RecordCreated_filled { get; set; }

    /// <summary>
    /// Local time at construction, so a new object has a creation time before any value is
    /// assigned.
    /// </summary>
    private System.DateTime _recordCreated = DateTime.Now;


    [DataMember(Order = 28)]
    public System.DateTime RecordModified
    {
      get
      {
        return this._recordModified;
      }
      set
      {
        this._recordModified = value;
        if (!ModelFillCompleted)
          this.RecordModified_filled = true;
      }
    }

    [DataMember(Order = 29)]
    public bool RecordModified_filled { get; set; }

    private System.DateTime _recordModified = DateTime.Now;


    [DataMember(Order = 30)]
    public Nullable<int> UserSession_id
    {
      get
      {
        return this._userSession_id;
      }
      set
      {
        this._userSession_id = value;
        if (!ModelFillCompleted)
          this.UserSession_id_filled = true;
      }
    }

    [DataMember(Order = 31)]
    public bool UserSession_id_filled { get; set; }

    private Nullable<int> _userSession_id;


    [DataMember(Order = 32)]
    [Required]
    public int ApplicationModule_id
    {
      get
      {
        return this._applicationModule_id;
      }
      set
      {
        // Same rule as SettingGroup_id: runs only on change and drops a loaded module whose id
        // differs.
        if (this._applicationModule_id != value)
        {
          if (this.APPLICATIONMODULE != null && this.APPLICATIONMODULE.ApplicationModule_id != value)
          {
            this.APPLICATIONMODULE = null;
          }
          this._applicationModule_id = value;
          if (!ModelFillCompleted)
            this.ApplicationModule_id_filled = true;
        }
      }
    }

    [DataMember(Order = 33)]
    public bool ApplicationModule_id_filled { get; set; }

    private int _applicationModule_id;


    [DataMember(Order = 34)]
    public virtual SETTINGGROUP SETTINGGROUP
    {
      get
      {
        return this._sETTINGGROUP;
      }
      // Acts only when the reference changes. The field is stored before the fixup runs, so the
      // fixup sees the new group while it cleans up the previous one.
      set
      {
        if (!ReferenceEquals(this._sETTINGGROUP, value))
        {
          var previousValue = this._sETTINGGROUP;
          this._sETTINGGROUP = value;
          FixupSETTINGGROUP(previousValue);
        }
      }
    }
    private SETTINGGROUP _sETTINGGROUP;


    [DataMember(Order = 35)]
    public virtual APPLICATIONMODULE APPLICATIONMODULE
    {
      get
      {
        return this._aPPLICATIONMODULE;
      }
      set
      {
        if (!ReferenceEquals(this._aPPLICATIONMODULE, value))
        {
          var previousValue = this._aPPLICATIONMODULE;
          this._aPPLICATIONMODULE = value;
          FixupAPPLICATIONMODULE(previousValue);
        }
      }
    }
    private APPLICATIONMODULE _aPPLICATIONMODULE;


    /// <summary>
    /// Keeps the old group's collection, the new group's collection and SettingGroup_id consistent
    /// after SETTINGGROUP changes. A read-only old collection is first copied into a
    /// FixupCollection so Remove can succeed. When this setting is removed from the old group, that
    /// group's handler leaves the reference alone because it already points elsewhere. When it is
    /// added to the new group, the handler assigns the same group, which the setter's reference
    /// check turns into a no-op. Setting the group to null removes it from the old group but leaves
    /// SettingGroup_id unchanged.
    /// </summary>
    private void FixupSETTINGGROUP(SETTINGGROUP previousValue)
    {
      if (previousValue != null && previousValue.SETTING.IsReadOnly)
      {
        var newCollection = new FixupCollection<SETTING>();
        foreach (SETTING item in previousValue.SETTING)
        {
          newCollection.Add(item);
        }
        // Assigning the copy goes through SETTINGGROUP.SETTING's setter, which hooks FixupSETTING
        // onto the new collection.
        previousValue.SETTING = newCollection;
      }

      if (previousValue != null && previousValue.SETTING.Contains(this))
      {
        previousValue.SETTING.Remove(this);
      }

      if (this.SETTINGGROUP != null)
      {
        // The Contains check prevents a duplicate entry when the group's collection already holds
        // this setting.
        if (!this.SETTINGGROUP.SETTING.Contains(this))
        {
          this.SETTINGGROUP.SETTING.Add(this);
        }
        // Syncing the id after the reference is set passes the id setter's mismatch check, so the
        // reference is not cleared again.
        if (SettingGroup_id != this.SETTINGGROUP.SettingGroup_id)
        {
          SettingGroup_id = this.SETTINGGROUP.SettingGroup_id;
        }
      }
    }

    /// <summary>
    /// Does for APPLICATIONMODULE and its SETTING collection what FixupSETTINGGROUP does for the
    /// group: copy a read-only old collection, remove from the old module, add to the new one and
    /// copy its id.
    /// </summary>
    private void FixupAPPLICATIONMODULE(APPLICATIONMODULE previousValue)
    {
      if (previousValue != null && previousValue.SETTING.IsReadOnly)
      {
        var newCollection = new FixupCollection<SETTING>();
        foreach (SETTING item in previousValue.SETTING)
        {
          newCollection.Add(item);
        }
        previousValue.SETTING = newCollection;
      }

      if (previousValue != null && previousValue.SETTING.Contains(this))
      {
        previousValue.SETTING.Remove(this);
      }

      if (this.APPLICATIONMODULE != null)
      {
        if (!this.APPLICATIONMODULE.SETTING.Contains(this))
        {
          this.APPLICATIONMODULE.SETTING.Add(this);
        }
        if (ApplicationModule_id != this.APPLICATIONMODULE.ApplicationModule_id)
        {
          ApplicationModule_id = this.APPLICATIONMODULE.ApplicationModule_id;
        }
      }
    }
    #endregion

    /// <summary>
    /// Score display schedule kept serialized inside a setting's Value; ShowScoresStrategy_t
    /// converts between the two.
    /// </summary>
    [Serializable]
    public class ShowScoresStrategy
    {
      /// <summary>
      /// A new instance on every read, so callers can change it without altering later defaults. It
      /// selects AfterMinutes with 0 minutes, DateTime.MinValue times and an Undefined weekday.
      /// </summary>
      public static ShowScoresStrategy Default
      {
        get
        {
          return new ShowScoresStrategy
          {
            Strategy = ShowScoresStrategyEnum.AfterMinutes,
            DailyTime = DateTime.MinValue,
            WeeklyTime = DateTime.MinValue,
            WeeklyDay_t = WeekDayEnum.Undefined,
            AfterMinutes = 0
          };
        }
      }

      public enum ShowScoresStrategyEnum
      {
        Undefined = 0,
        Daily = 1,
        Weekly = 2,
        AfterMinutes = 3
      }
      public ShowScoresStrategyEnum Strategy { get; set; }

      [DataType(DataType.Time)]
      public DateTime DailyTime { get; set; }
      /// <summary>
      /// Stored as a byte; WeeklyDay_t converts it to and from WeekDayEnum.
      /// </summary>
      public byte WeeklyDay { get; set; }
      public WeekDayEnum WeeklyDay_t
      {
        get { return EnumHelper.ByteToEnum<WeekDayEnum>(WeeklyDay); }
        set { WeeklyDay = EnumHelper.EnumToByte(value); }
      }
      [DataType(DataType.Time)]
      public DateTime WeeklyTime { get; set; }
      public int AfterMinutes { get; set; }
    }


    /// <summary>
    /// The names Code holds for each setting; SettingType_t matches them case-insensitively.
    /// Explicit numbers keep numeric Code text stable, because Enum.Parse also accepts it.
    /// </summary>
    public enum SettingEnum
    {
      Undefined = 0
    , DbVersion = 1
    , EmailSendEmails = 2
    , EmailSendLoginInfoToStudents = 3
    , EmailServer = 4
    , EmailServerLoginName = 5
    , EmailServerPassword = 6
    , EmailSenderAddress = 7
    , EmailSenderDescription = 8
    , EmailAddressBackOffice = 9
    , EmailBlindCopyBackOffice = 10
    , RestoreAdminUser = 11
    , RootUrlMainWebsite = 12
    , RootUrlClientWebsite = 13
    , ShrinkDatabase = 14
    , CurrentCultures = 15
    , NextNewMemberNr = 16
    , ScoreModuleTheme = 17
    , FullnameDisplayFormat = 18
    , FrontdeskDefaultTariffGroup = 19
    , FacebookApplicationId = 20
    , NextNewBarcodeNumber = 21
    , NewShiftThreshold = 22
    , LocationName = 23
    , ShowScoresStrategy = 24
    , EnableClientSiteContactForm = 25
    , SignalRHubUrl = 26
    , EmailHost = 27
    }

  }

  /// <summary>
  /// One row of the person search result with raw columns; the unmapped properties build display
  /// text and simple presence checks from them. This class has no _filled tracking:
  /// ModelFillCompleted is a plain flag.
  /// </summary>
  public class SP_SEARCHPERSONS_Result : IW10Entity
  {
    [NotMapped]
    public string BirthDateString_t => BirthDate.Equals(GaldaRexEntities.DEFAULT_DATE) ? " " : DateTimeHelper.GetDateString(BirthDate);

    [NotMapped]
    public string FullSurName_t => PersonHelper.GetFullSurName(Prefixes, Surname);

    [NotMapped]
    public string FullName_t => PersonHelper.GetFullName(this.FirstName, this.Prefixes, this.Surname, false);

    [NotMapped]
    public string FullAddress_t
    {
      // Joins the parts that are present. Example: Street "Main", HouseNumber 12, HouseLetter "a",
      // City "Town" gives "Main 12a Town". With no street the result starts with a space, such as
      // " 12 Town". ZipCode and HouseNumberAddition are not included.
      get
      {
        string Address = string.Empty;
        if (!string.IsNullOrEmpty(this.Street))
          Address = this.Street;
        if (this.HouseNumber > 0)
          Address = string.Format("{0} {1}", Address, this.HouseNumber);
        if (!string.IsNullOrEmpty(this.HouseLetter))
          Address = string.Format("{0}{1}", Address, this.HouseLetter);
        if (!string.IsNullOrEmpty(this.City))
          Address = string.Format("{0} {1}", Address, this.City);
        return Address;
      }
    }
    [NotMapped]
    public bool StreetValid => !string.IsNullOrEmpty(this.Street);

    [NotMapped]
    public bool HouseNumberValid => this.HouseNumber > 0;

    [NotMapped]
    public bool ZipCodeValid => !string.IsNullOrEmpty(this.ZipCode);

    [NotMapped]
    public bool BirthDateValid => !string.IsNullOrEmpty(this.BirthDateString_t) && this.BirthDate != GaldaRexEntities.DEFAULT_DATE;

    [NotMapped]
    public bool PhoneNumberValid => !string.IsNullOrEmpty(this.PhoneNumber1);

    [NotMapped]
    public bool EmailAddressValid => !string.IsNullOrEmpty(this.EmailAddress);

    [NotMapped]
    public string PhoneNumber3
    {
      // Falls back to PhoneNumber2 when PhoneNumber1 is null or empty; the result can still be
      // null or empty.
      get
      {
        if (!string.IsNullOrEmpty(PhoneNumber1))
          return PhoneNumber1;
        else
          return this.PhoneNumber2;
      }
    }

    [DataMember(Order = 1)]
    public bool ModelFillCompleted { get; set; }
    public int WordsFound { get; set; }
    public int Rank { get; set; }
    public int Person_id { get; set; }
    public string Surname { get; set; }
    public string Title { get; set; }
    public string Initials { get; set; }
    public string Prefixes { get; set; }
    public string FirstName { get; set; }
    public string GivenNames { get; set; }
    public string BSN { get; set; }
    public byte Gender { get; set; }
    public System.DateTime BirthDate { get; set; }
    public System.DateTime DeathDate { get; set; }
    public byte MaritalState { get; set; }
    public string PhoneNumber1 { get; set; }
    public string PhoneNumber2 { get; set; }
    public string Faxnumber { get; set; }
    public string EmailAddress { get; set; }
    public string RemarkInternal { get; set; }
    public string RemarkLessonLists { get; set; }
    public int HomeAddress_id { get; set; }
    public Nullable<int> NumberOfLessonGroupSubscriptions { get; set; }
    public string Street { get; set; }
    public int HouseNumber { get; set; }
    public string HouseLetter { get; set; }
    public string HouseNumberAddition { get; set; }
    public string HouseNumberDesignation { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public int Country_id { get; set; }
    public int Customer_id { get; set; }
    public long MemberNumber { get; set; }
    public string LoginName { get; set; }
  }

  #endregion

  #region SETTINGGROUP

  /// <summary>
  /// Group that owns a set of SETTING entries through its SETTING collection, with the same _filled
  /// tracking as SETTING. Changes to that collection are pushed back to each item's SETTINGGROUP
  /// reference by FixupSETTING.
  /// </summary>
  [DataServiceKey("SettingGroup_id")]
  [DataServiceEntity]
  [DataContract(IsReference = true)]
  [Serializable]
  public class SETTINGGROUP : IDisplayOrder, IW10Entity
  {
    #region Properties and events


    [DataMember(Order = 1)]
    public bool ModelFillCompleted { get; set; }

    [DataMember(Order = 2)]
    public int SettingGroup_id
    {
      get
      {
        return this._settingGroup_id;
      }
      set
      {
        this._settingGroup_id = value;
        if (!ModelFillCompleted)
          this.SettingGroup_id_filled = true;
      }
    }

    [DataMember(Order = 3)]
    public bool SettingGroup_id_filled { get; set; }

    private int _settingGroup_id;


    [DataMember(Order = 4)]
    [MaxLength(200)]
    public string Description
    {
      get
      {
        return this._description;
      }
      set
      {
        if (value != null)
          this._description = value;
        else
          this._description = string.Empty;
        if (!ModelFillCompleted)
          this.Description_filled = true;
      }
    }

    [DataMember(Order = 5)]
    public bool Description_filled { get; set; }

    private string _description = "";


    [DataMember(Order = 6)]
    public System.DateTime RecordCreated
    {
      get
      {
        return this._recordCreated;
      }
      set
      {
        this._recordCreated = value;
        if (!ModelFillCompleted)
          this.RecordCreated_filled = true;
      }
    }

    [DataMember(Order = 7)]
    public bool RecordCreated_filled { get; set; }

    private System.DateTime _recordCreated = DateTime.Now;


    [DataMember(Order = 8)]
    public System.DateTime RecordModified
    {
      get
      {
        return this._recordModified;
      }
      set
      {
        this._recordModified = value;
        if (!ModelFillCompleted)
          this.RecordModified_filled = true;
      }
    }

    [DataMember(Order = 9)]
    public bool RecordModified_filled { get; set; }

    private System.DateTime _recordModified = DateTime.Now;


    [DataMember(Order = 10)]
    public Nullable<int> UserSession_id
    {
      get
      {
        return this._userSession_id;
      }
      set
      {
        this._userSession_id = value;
        if (!ModelFillCompleted)
          this.UserSession_id_filled = true;
      }
    }

    [DataMember(Order = 11)]
    public bool UserSession_id_filled { get; set; }

    private Nullable<int> _userSession_id;


    [DataMember(Order = 12)]
    public int DisplayOrder
    {
      get
      {
        return this._displayOrder;
      }
      set
      {
        this._displayOrder = value;
        if (!ModelFillCompleted)
          this.DisplayOrder_filled = true;
      }
    }

    [DataMember(Order = 13)]
    public bool DisplayOrder_filled { get; set; }

    private int _displayOrder;


    [DataMember(Order = 14)]
    public int DisplayOrderComputed
    {
      get
      {
        return this._displayOrderComputed;
      }
      set
      {
        this._displayOrderComputed = value;
        if (!ModelFillCompleted)
          this.DisplayOrderComputed_filled = true;
      }
    }

    [DataMember(Order = 15)]
    public bool DisplayOrderComputed_filled { get; set; }

    private int _displayOrderComputed;


    [DataMember(Order = 16)]
    public bool ItemDeleted
    {
      get
      {
        return this._itemDeleted;
      }
      set
      {
        this._itemDeleted = value;
        if (!ModelFillCompleted)
          this.ItemDeleted_filled = true;
      }
    }

    [DataMember(Order = 17)]
    public bool ItemDeleted_filled { get; set; }

    private bool _itemDeleted;


    [DataMember(Order = 18)]
    public virtual ICollection<SETTING> SETTING
    {
      // Creates a FixupCollection on first read and wires FixupSETTING to it, so the getter never
      // returns null, even after null was assigned.
      get
      {
        if (this._sETTING == null)
        {
          var newCollection = new FixupCollection<SETTING>();
          newCollection.CollectionChanged += FixupSETTING;
          this._sETTING = newCollection;
        }
        return this._sETTING;
      }
      // Moves the FixupSETTING subscription from the old FixupCollection to the new one. A
      // collection of any other ICollection type gets no handler, so adding to it does not set the
      // items' SETTINGGROUP. Items already in the assigned collection raise no event and are not
      // fixed up.
      set
      {
        if (!ReferenceEquals(this._sETTING, value))
        {
          var previousValue = this._sETTING as FixupCollection<SETTING>;
          if (previousValue != null)
          {
            previousValue.CollectionChanged -= FixupSETTING;
          }
          this._sETTING = value;
          var newValue = value as FixupCollection<SETTING>;
          if (newValue != null)
          {
            newValue.CollectionChanged += FixupSETTING;
          }
        }
      }
    }
    private ICollection<SETTING> _sETTING;


    /// <summary>
    /// Handles changes to this group's collection. Each added item is pointed at this group, and
    /// its setter moves it out of any previous group. A removed item is detached only if it still
    /// points here, so an item already moved to another group keeps that group.
    /// </summary>
    private void FixupSETTING(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
      {
        foreach (SETTING item in e.NewItems)
        {
          item.SETTINGGROUP = this;
        }
      }

      if (e.OldItems != null)
      {
        foreach (SETTING item in e.OldItems)
        {
          if (ReferenceEquals(item.SETTINGGROUP, this))
          {
            item.SETTINGGROUP = null;
          }
        }
      }
    }

    #endregion
  }


  #endregion
}
