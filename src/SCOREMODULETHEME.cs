/*
 * Holds one score module theme record: display strings, nine button colours, eight optional FILE
 * references, an optional SCOREMODULEREWARD reference, a USER collection, start and stop
 * timestamps, and bookkeeping fields. While ModelFillCompleted is false, each data setter also
 * raises a matching _filled flag, so the flags record which properties were assigned before the
 * fill was marked complete. Each foreign-key id and its navigation property are kept in step from
 * either side. Setting a navigation runs a Fixup method that moves this theme from the old
 * target's back-collection to the new one and copies the target's key into the id. Setting an id
 * drops a navigation whose key no longer matches, with the shared _settingFK flag stopping that
 * Fixup from writing back into the id. The USER collection works the other way: a
 * collection-change handler points each added or removed USER at this theme or away from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GaldaRex.Model
{


    /// <summary>
    /// The DataContract uses IsReference = true, so an instance reached more than once in one
    /// object graph is written once and referred to afterwards. This preserves object identity for
    /// the two-way links the Fixup methods build between this theme and its FILE and reward
    /// targets. The data-service key attribute names ScoreModuleTheme_id as the entity key.
    /// </summary>
    [System.Serializable()]
    [DataContractAttribute(IsReference = true)]
    [System.Data.Services.Common.DataServiceEntityAttribute()]
    [System.Data.Services.Common.DataServiceKeyAttribute("ScoreModuleTheme_id")]
    public class SCOREMODULETHEME: IDisplayOrder, IW10Entity
    {
        /// <summary>
        /// True only while one of the id setters below is running. The Fixup methods check it, so
        /// that nulling a navigation from inside an id setter does not also reset the id that
        /// setter is about to store. One flag serves all nine id and navigation pairs. This works
        /// because an id setter only ever clears a navigation, and a Fixup for a null navigation
        /// never calls into another id setter.
        /// </summary>
        private bool _settingFK;

        #region Primitiveigenschaften
    
        /// <summary>
        /// This is a nullable view over TimeStampStart, where GaldaRexEntities.DEFAULT_DATE stands
        /// for "no date". It has no DataMember, so only TimeStampStart travels when serialized.
        /// </summary>
        [RequiredAttribute]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Date)]
        public Nullable<System.DateTime> TimeStampStart_t {
            // The == test on DateTime compares ticks only. Any stored value equal in ticks to the
            // sentinel therefore reads as null, whatever its DateTimeKind. A theme whose start was
            // never assigned still holds DEFAULT_DATE from the field initializer, so it reads as
            // null here, and RequiredAttribute validation reports it as missing.
            get
            {
                if (TimeStampStart == GaldaRexEntities.DEFAULT_DATE) 
                    return null; 
                return TimeStampStart;
            }
            // Writes through the TimeStampStart property rather than the field, so assigning here
            // also raises TimeStampStart_filled while the fill is open. Storing a date equal to
            // DEFAULT_DATE looks the same afterwards as storing null.
            set
            {
                if (!value.HasValue)
                {
                    this.TimeStampStart = GaldaRexEntities.DEFAULT_DATE; 
                }
                else
                {
                    this.TimeStampStart = value.Value;
                }
            }
        }

        /// <summary>
        /// Nullable view over TimeStampStop with the same sentinel rule as TimeStampStart_t:
        /// DEFAULT_DATE reads as null, and null writes DEFAULT_DATE. It carries no DataMember
        /// either, so only TimeStampStop is serialized. Because RequiredAttribute rejects null,
        /// validating an unset stop date reports it as missing.
        /// </summary>
        [RequiredAttribute]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Date)]
        public Nullable<System.DateTime> TimeStampStop_t {
            get
            {
                if (TimeStampStop == GaldaRexEntities.DEFAULT_DATE) 
                    return null; 
                return TimeStampStop;
            }
            set
            {
                // Null goes through TimeStampStop's setter as DEFAULT_DATE, so clearing the date
                // still counts as an assignment for TimeStampStop_filled.
                if (!value.HasValue)
                {
                    this.TimeStampStop = GaldaRexEntities.DEFAULT_DATE; 
                }
                else
                {
                    this.TimeStampStop = value.Value;
                }
            }
        }
        
        /// <summary>
        /// Gate for every _filled flag. While it is false, which is its default, each data setter
        /// marks its flag. Once it is true, setters leave the flags alone but never clear flags
        /// already raised. It has DataMember Order 1, so deserialization reads it before any other
        /// member. Each _filled flag is ordered directly after its property, so the serialized flag
        /// value is applied after that property's setter and replaces whatever the setter set.
        /// </summary>
        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        
        /// <summary>
        /// Entity key. Unlike the other ids it has no navigation property, so its setter only
        /// stores the value and marks the flag.
        /// </summary>
        private int _scoreModuleTheme_id;
        [DataMember(Order = 2)]
        public int ScoreModuleTheme_id
        {
            get
            {
                return _scoreModuleTheme_id;
            }
            set
            {
                _scoreModuleTheme_id = value;
                // The flag is raised even when the new value equals the old one. It records that
                // an assignment happened, not that the value changed.
                if (!ModelFillCompleted)
                    ScoreModuleTheme_id_filled = true;
            }
        }
        
        /// <summary>
        /// No code in this class resets it; it stays true from the first assignment made while
        /// ModelFillCompleted was false. Field initializers do not pass through the setters, so a
        /// newly constructed theme starts with every flag false.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ScoreModuleTheme_id_filled { get; set; }
        
        /// <summary>
        /// Starts as the empty string and cannot become null through the setter, which turns null
        /// into string.Empty, so readers need no null check.
        /// </summary>
        private string _description = "";
        /// <summary>
        /// MaxLength(50) is metadata read by validation. The setter itself neither truncates nor
        /// rejects longer text.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLengthAttribute(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // A null assignment still counts as filled: setting Description to null leaves ""
                // and sets Description_filled while the fill is open.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    Description_filled = true;
            }
        }
        
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }
        
        /// <summary>
        /// The attribute limits it to six characters, which the setter does not check. Null becomes
        /// empty, so an empty string is what an unset value looks like.
        /// </summary>
        private string _backgroundColor = "";
        [DataMember(Order = 6)]
        [MaxLengthAttribute(6)]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (value != null)
                {
                    _backgroundColor = value;
                }
                else
                {
                    _backgroundColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    BackgroundColor_filled = true;
            }
        }
        
        [DataMember(Order = 7)]
        public bool BackgroundColor_filled { get; set; }
        
        /// <summary>
        /// An empty value and an explicitly cleared value look the same here. Only TextColor_filled
        /// shows whether TextColor was ever assigned during the fill.
        /// </summary>
        private string _textColor = "";
        [DataMember(Order = 8)]
        [MaxLengthAttribute(6)]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if (value != null)
                {
                    _textColor = value;
                }
                else
                {
                    _textColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    TextColor_filled = true;
            }
        }
        
        [DataMember(Order = 9)]
        public bool TextColor_filled { get; set; }
        
        /// <summary>
        /// Like Description, limited to 50 characters by attribute only, with null stored as "".
        /// </summary>
        private string _font = "";
        [DataMember(Order = 10)]
        [MaxLengthAttribute(50)]
        public string Font
        {
            get
            {
                return _font;
            }
            set
            {
                if (value != null)
                {
                    _font = value;
                }
                else
                {
                    _font = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    Font_filled = true;
            }
        }
        
        [DataMember(Order = 11)]
        public bool Font_filled { get; set; }
        
        /// <summary>
        /// First of nine button colour strings: disabled, enabled and hovered, each with border,
        /// background and text. Every one is limited to six characters by attribute, stores null as
        /// "", and has its own _filled flag ordered right after it in the data contract.
        /// </summary>
        private string _buttonDisabledBorderColor = "";
        [DataMember(Order = 12)]
        [MaxLengthAttribute(6)]
        public string ButtonDisabledBorderColor
        {
            get
            {
                return _buttonDisabledBorderColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonDisabledBorderColor = value;
                }
                else
                {
                    _buttonDisabledBorderColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonDisabledBorderColor_filled = true;
            }
        }
        
        [DataMember(Order = 13)]
        public bool ButtonDisabledBorderColor_filled { get; set; }
        
        /// <summary>
        /// Same null-to-empty and flag rule as the other button colours. MaxLength is not enforced
        /// by the setter.
        /// </summary>
        private string _buttonDisabledBackGroundColor = "";
        [DataMember(Order = 14)]
        [MaxLengthAttribute(6)]
        public string ButtonDisabledBackGroundColor
        {
            get
            {
                return _buttonDisabledBackGroundColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonDisabledBackGroundColor = value;
                }
                else
                {
                    _buttonDisabledBackGroundColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonDisabledBackGroundColor_filled = true;
            }
        }
        
        [DataMember(Order = 15)]
        public bool ButtonDisabledBackGroundColor_filled { get; set; }
        
        private string _buttonDisabledTextColor = "";
        [DataMember(Order = 16)]
        [MaxLengthAttribute(6)]
        public string ButtonDisabledTextColor
        {
            get
            {
                return _buttonDisabledTextColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonDisabledTextColor = value;
                }
                else
                {
                    _buttonDisabledTextColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonDisabledTextColor_filled = true;
            }
        }
        
        [DataMember(Order = 17)]
        public bool ButtonDisabledTextColor_filled { get; set; }
        
        /// <summary>
        /// Enabled-state group, data contract orders 18 to 23, with each flag directly after its
        /// value.
        /// </summary>
        private string _buttonEnabledBorderColor = "";
        [DataMember(Order = 18)]
        [MaxLengthAttribute(6)]
        public string ButtonEnabledBorderColor
        {
            get
            {
                return _buttonEnabledBorderColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonEnabledBorderColor = value;
                }
                else
                {
                    _buttonEnabledBorderColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonEnabledBorderColor_filled = true;
            }
        }
        
        [DataMember(Order = 19)]
        public bool ButtonEnabledBorderColor_filled { get; set; }
        
        private string _buttonEnabledBackGroundColor = "";
        [DataMember(Order = 20)]
        [MaxLengthAttribute(6)]
        public string ButtonEnabledBackGroundColor
        {
            get
            {
                return _buttonEnabledBackGroundColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonEnabledBackGroundColor = value;
                }
                else
                {
                    _buttonEnabledBackGroundColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonEnabledBackGroundColor_filled = true;
            }
        }
        
        [DataMember(Order = 21)]
        public bool ButtonEnabledBackGroundColor_filled { get; set; }
        
        private string _buttonEnabledTextColor = "";
        [DataMember(Order = 22)]
        [MaxLengthAttribute(6)]
        public string ButtonEnabledTextColor
        {
            get
            {
                return _buttonEnabledTextColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonEnabledTextColor = value;
                }
                else
                {
                    _buttonEnabledTextColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonEnabledTextColor_filled = true;
            }
        }
        
        [DataMember(Order = 23)]
        public bool ButtonEnabledTextColor_filled { get; set; }
        
        /// <summary>
        /// Hovered-state group, orders 24 to 29. It follows the same setter rule as the disabled
        /// and enabled groups.
        /// </summary>
        private string _buttonHoveredBorderColor = "";
        [DataMember(Order = 24)]
        [MaxLengthAttribute(6)]
        public string ButtonHoveredBorderColor
        {
            get
            {
                return _buttonHoveredBorderColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonHoveredBorderColor = value;
                }
                else
                {
                    _buttonHoveredBorderColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonHoveredBorderColor_filled = true;
            }
        }
        
        [DataMember(Order = 25)]
        public bool ButtonHoveredBorderColor_filled { get; set; }
        
        private string _buttonHoveredBackGroundColor = "";
        [DataMember(Order = 26)]
        [MaxLengthAttribute(6)]
        public string ButtonHoveredBackGroundColor
        {
            get
            {
                return _buttonHoveredBackGroundColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonHoveredBackGroundColor = value;
                }
                else
                {
                    _buttonHoveredBackGroundColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonHoveredBackGroundColor_filled = true;
            }
        }
        
        [DataMember(Order = 27)]
        public bool ButtonHoveredBackGroundColor_filled { get; set; }
        
        private string _buttonHoveredTextColor = "";
        [DataMember(Order = 28)]
        [MaxLengthAttribute(6)]
        public string ButtonHoveredTextColor
        {
            get
            {
                return _buttonHoveredTextColor;
            }
            set
            {
                if (value != null)
                {
                    _buttonHoveredTextColor = value;
                }
                else
                {
                    _buttonHoveredTextColor = string.Empty;
                }
            
                if (!ModelFillCompleted)
                    ButtonHoveredTextColor_filled = true;
            }
        }
        
        [DataMember(Order = 29)]
        public bool ButtonHoveredTextColor_filled { get; set; }
        
        /// <summary>
        /// Foreign key for HOMEICONFILE; null means no file is linked. Its setter and
        /// FixupHOMEICONFILE keep the id and the navigation in agreement, whichever side is
        /// assigned.
        /// </summary>
        private Nullable<int> _homeIconImage_id;
        [DataMember(Order = 30)]
        public Nullable<int> HomeIconImage_id
        {
            get
            {
                return _homeIconImage_id;
            }
            set
            {
                // The finally block makes sure _settingFK is lowered and the flag is raised even
                // if clearing the navigation throws. Without it, a failure could leave the Fixup
                // reset suppressed for every other id pair.
                try
                {
                    // Raised before HOMEICONFILE is touched, so FixupHOMEICONFILE skips its reset
                    // to null. Without it, the Fixup would make a nested call to this setter that
                    // writes null just before the outer call writes value.
                    _settingFK = true;
                    // Assigning the current value changes nothing except the filled flag, so a
                    // matching navigation is left alone.
                    if (_homeIconImage_id != value)
                    {
                        // Example: the theme holds a HOMEICONFILE with File_id 5 and id 5. Setting
                        // 7 finds 5 != 7, so the navigation is nulled, FixupHOMEICONFILE removes
                        // this theme from that file's SCOREMODULETHEME2, and the id becomes 7. A
                        // loaded FILE whose File_id was already 7 would have been kept.
                        if (HOMEICONFILE != null && HOMEICONFILE.File_id != value)
                        {
                            HOMEICONFILE = null;
                        }
                        _homeIconImage_id = value;
                    }
                }
                finally
                {
                    // Lowered in finally, before the flag is set, so it is back to false on every
                    // exit path.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        HomeIconImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 31)]
        public bool HomeIconImage_id_filled { get; set; }
        
        /// <summary>
        /// Same pattern as HomeIconImage_id, paired with CONTACTICONFILE and that file's
        /// SCOREMODULETHEME collection.
        /// </summary>
        private Nullable<int> _contactIconImage_id;
        [DataMember(Order = 32)]
        public Nullable<int> ContactIconImage_id
        {
            get
            {
                return _contactIconImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_contactIconImage_id != value)
                    {
                        // A loaded CONTACTICONFILE that already carries the new key stays
                        // attached. Only a mismatching one is dropped, and because _settingFK is
                        // up, its Fixup does not write back into this id.
                        if (CONTACTICONFILE != null && CONTACTICONFILE.File_id != value)
                        {
                            CONTACTICONFILE = null;
                        }
                        _contactIconImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        ContactIconImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 33)]
        public bool ContactIconImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with SETTINGSICONFILE. A mismatching file is detached from its SCOREMODULETHEME6
        /// collection before the new id is stored.
        /// </summary>
        private Nullable<int> _settingsIconImage_id;
        [DataMember(Order = 34)]
        public Nullable<int> SettingsIconImage_id
        {
            get
            {
                return _settingsIconImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_settingsIconImage_id != value)
                    {
                        if (SETTINGSICONFILE != null && SETTINGSICONFILE.File_id != value)
                        {
                            SETTINGSICONFILE = null;
                        }
                        _settingsIconImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        SettingsIconImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 35)]
        public bool SettingsIconImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with LOGOUTICONFILE and its SCOREMODULETHEME5 collection. It uses the same guard,
        /// compare and clear sequence as the other file ids.
        /// </summary>
        private Nullable<int> _logoutIconImage_id;
        [DataMember(Order = 36)]
        public Nullable<int> LogoutIconImage_id
        {
            get
            {
                return _logoutIconImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_logoutIconImage_id != value)
                    {
                        if (LOGOUTICONFILE != null && LOGOUTICONFILE.File_id != value)
                        {
                            LOGOUTICONFILE = null;
                        }
                        _logoutIconImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        LogoutIconImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 37)]
        public bool LogoutIconImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with LEFTBANNERFILE and its SCOREMODULETHEME3 collection.
        /// </summary>
        private Nullable<int> _leftBannerImage_id;
        [DataMember(Order = 38)]
        public Nullable<int> LeftBannerImage_id
        {
            get
            {
                return _leftBannerImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_leftBannerImage_id != value)
                    {
                        if (LEFTBANNERFILE != null && LEFTBANNERFILE.File_id != value)
                        {
                            LEFTBANNERFILE = null;
                        }
                        _leftBannerImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        LeftBannerImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 39)]
        public bool LeftBannerImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with TOPBANNERFILE and its SCOREMODULETHEME7 collection.
        /// </summary>
        private Nullable<int> _topBannerImage_id;
        [DataMember(Order = 40)]
        public Nullable<int> TopBannerImage_id
        {
            get
            {
                return _topBannerImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_topBannerImage_id != value)
                    {
                        if (TOPBANNERFILE != null && TOPBANNERFILE.File_id != value)
                        {
                            TOPBANNERFILE = null;
                        }
                        _topBannerImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        TopBannerImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 41)]
        public bool TopBannerImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with LOGOFILE and its SCOREMODULETHEME4 collection.
        /// </summary>
        private Nullable<int> _logoImage_id;
        [DataMember(Order = 42)]
        public Nullable<int> LogoImage_id
        {
            get
            {
                return _logoImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_logoImage_id != value)
                    {
                        if (LOGOFILE != null && LOGOFILE.File_id != value)
                        {
                            LOGOFILE = null;
                        }
                        _logoImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        LogoImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 43)]
        public bool LogoImage_id_filled { get; set; }
        
        /// <summary>
        /// Paired with DEFAULTPHOTOFILE and its SCOREMODULETHEME1 collection.
        /// </summary>
        private Nullable<int> _defaultPhotoImage_id;
        [DataMember(Order = 44)]
        public Nullable<int> DefaultPhotoImage_id
        {
            get
            {
                return _defaultPhotoImage_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_defaultPhotoImage_id != value)
                    {
                        if (DEFAULTPHOTOFILE != null && DEFAULTPHOTOFILE.File_id != value)
                        {
                            DEFAULTPHOTOFILE = null;
                        }
                        _defaultPhotoImage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        DefaultPhotoImage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 45)]
        public bool DefaultPhotoImage_id_filled { get; set; }
        
        /// <summary>
        /// Foreign key for SCOREMODULEREWARD. It is matched against the reward's own
        /// ScoreModuleReward_id rather than a File_id, but otherwise follows the same
        /// clear-mismatch-then-store sequence as the file ids.
        /// </summary>
        private Nullable<int> _scoreModuleReward_id;
        [DataMember(Order = 46)]
        public Nullable<int> ScoreModuleReward_id
        {
            get
            {
                return _scoreModuleReward_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_scoreModuleReward_id != value)
                    {
                        // Example: the linked reward has ScoreModuleReward_id 3, and the id is set
                        // to null. Since 3 != null, the reward is dropped and the theme leaves its
                        // SCOREMODULETHEME collection, and the id ends up null.
                        if (this.SCOREMODULEREWARD != null && this.SCOREMODULEREWARD.ScoreModuleReward_id != value)
                        {
                            this.SCOREMODULEREWARD = null;
                        }
                        _scoreModuleReward_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        ScoreModuleReward_id_filled = true;
                }
            }
        }
        
        [DataMember(Order = 47)]
        public bool ScoreModuleReward_id_filled { get; set; }
        
        /// <summary>
        /// Starts at the DEFAULT_DATE sentinel, which TimeStampStart_t reports as null. The
        /// initializer does not raise TimeStampStart_filled.
        /// </summary>
        private System.DateTime _timeStampStart = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 48)]
        public System.DateTime TimeStampStart
        {
            get
            {
                return _timeStampStart;
            }
            set
            {
                _timeStampStart = value;
                if (!ModelFillCompleted)
                    TimeStampStart_filled = true;
            }
        }
        
        [DataMember(Order = 49)]
        public bool TimeStampStart_filled { get; set; }
        
        /// <summary>
        /// Also starts at the sentinel, so a theme with no stop date reads as null through
        /// TimeStampStop_t.
        /// </summary>
        private System.DateTime _timeStampStop = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 50)]
        public System.DateTime TimeStampStop
        {
            get
            {
                return _timeStampStop;
            }
            set
            {
                _timeStampStop = value;
                if (!ModelFillCompleted)
                    TimeStampStop_filled = true;
            }
        }
        
        [DataMember(Order = 51)]
        public bool TimeStampStop_filled { get; set; }
        
        /// <summary>
        /// Both ItemEnabled and ItemDeleted default to false. Setting ItemDeleted only changes this
        /// flag; nothing in this class removes the theme from any collection or link when it is
        /// set.
        /// </summary>
        private bool _itemEnabled;
        [DataMember(Order = 52)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                    ItemEnabled_filled = true;
            }
        }
        
        [DataMember(Order = 53)]
        public bool ItemEnabled_filled { get; set; }
        
        private bool _itemDeleted;
        [DataMember(Order = 54)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                    ItemDeleted_filled = true;
            }
        }
        
        [DataMember(Order = 55)]
        public bool ItemDeleted_filled { get; set; }
        
        /// <summary>
        /// DisplayOrder and DisplayOrderComputed are stored independently; neither setter derives
        /// one from the other.
        /// </summary>
        private int _displayOrder;
        [DataMember(Order = 56)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                    DisplayOrder_filled = true;
            }
        }
        
        [DataMember(Order = 57)]
        public bool DisplayOrder_filled { get; set; }
        
        private int _displayOrderComputed;
        [DataMember(Order = 58)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                    DisplayOrderComputed_filled = true;
            }
        }
        
        [DataMember(Order = 59)]
        public bool DisplayOrderComputed_filled { get; set; }
        
        /// <summary>
        /// Taken from the local clock (DateTime.Now) when the object is constructed, without
        /// raising RecordCreated_filled. A value assigned later replaces it through the setter.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order = 60)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        
        [DataMember(Order = 61)]
        public bool RecordCreated_filled { get; set; }
        
        /// <summary>
        /// Also set to construction time. Nothing in this class refreshes it when other properties
        /// change.
        /// </summary>
        private System.DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order = 62)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        
        [DataMember(Order = 63)]
        public bool RecordModified_filled { get; set; }
        
        /// <summary>
        /// Plain nullable id with no navigation property here, so it needs no _settingFK handling.
        /// Null is stored as given.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order = 64)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        
        [DataMember(Order = 65)]
        public bool UserSession_id_filled { get; set; }
        
        #endregion
        #region Navigationseigenschaften
        /// <summary>
        /// Backing field for CONTACTICONFILE, which pairs with ContactIconImage_id. The file lists
        /// this theme in its SCOREMODULETHEME collection.
        /// </summary>
        private FILE _cONTACTICONFILE;
        [DataMember(Order = 66)]
        public virtual FILE CONTACTICONFILE
        {
            get
            {
                return _cONTACTICONFILE;
            }
            set
            {
                // ReferenceEquals rather than Equals. Reassigning the same instance skips the
                // Fixup, while a different FILE object counts as a change even if it carries the
                // same File_id.
                if (!ReferenceEquals(_cONTACTICONFILE, value))
                {
                    // The old value is captured before the field changes, so FixupCONTACTICONFILE
                    // can detach this theme from it after the new file is in place.
                    var previousValue = _cONTACTICONFILE;
                    _cONTACTICONFILE = value;
                    FixupCONTACTICONFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// DEFAULTPHOTOFILE pairs with DefaultPhotoImage_id and lists this theme in the file's
        /// SCOREMODULETHEME1.
        /// </summary>
        private FILE _dEFAULTPHOTOFILE;
        [DataMember(Order = 67)]
        public virtual FILE DEFAULTPHOTOFILE
        {
            get
            {
                return _dEFAULTPHOTOFILE;
            }
            set
            {
                if (!ReferenceEquals(_dEFAULTPHOTOFILE, value))
                {
                    var previousValue = _dEFAULTPHOTOFILE;
                    _dEFAULTPHOTOFILE = value;
                    FixupDEFAULTPHOTOFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// HOMEICONFILE pairs with HomeIconImage_id and lists this theme in the file's
        /// SCOREMODULETHEME2.
        /// </summary>
        private FILE _hOMEICONFILE;
        [DataMember(Order = 68)]
        public virtual FILE HOMEICONFILE
        {
            get
            {
                return _hOMEICONFILE;
            }
            set
            {
                if (!ReferenceEquals(_hOMEICONFILE, value))
                {
                    var previousValue = _hOMEICONFILE;
                    _hOMEICONFILE = value;
                    FixupHOMEICONFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// LEFTBANNERFILE pairs with LeftBannerImage_id and the file's SCOREMODULETHEME3.
        /// </summary>
        private FILE _lEFTBANNERFILE;
        [DataMember(Order = 69)]
        public virtual FILE LEFTBANNERFILE
        {
            get
            {
                return _lEFTBANNERFILE;
            }
            set
            {
                if (!ReferenceEquals(_lEFTBANNERFILE, value))
                {
                    var previousValue = _lEFTBANNERFILE;
                    _lEFTBANNERFILE = value;
                    FixupLEFTBANNERFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// LOGOFILE pairs with LogoImage_id and the file's SCOREMODULETHEME4.
        /// </summary>
        private FILE _lOGOFILE;
        [DataMember(Order = 70)]
        public virtual FILE LOGOFILE
        {
            get
            {
                return _lOGOFILE;
            }
            set
            {
                if (!ReferenceEquals(_lOGOFILE, value))
                {
                    var previousValue = _lOGOFILE;
                    _lOGOFILE = value;
                    FixupLOGOFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// LOGOUTICONFILE pairs with LogoutIconImage_id and the file's SCOREMODULETHEME5.
        /// </summary>
        private FILE _lOGOUTICONFILE;
        [DataMember(Order = 71)]
        public virtual FILE LOGOUTICONFILE
        {
            get
            {
                return _lOGOUTICONFILE;
            }
            set
            {
                if (!ReferenceEquals(_lOGOUTICONFILE, value))
                {
                    var previousValue = _lOGOUTICONFILE;
                    _lOGOUTICONFILE = value;
                    FixupLOGOUTICONFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// SETTINGSICONFILE pairs with SettingsIconImage_id and the file's SCOREMODULETHEME6.
        /// </summary>
        private FILE _sETTINGSICONFILE;
        [DataMember(Order = 72)]
        public virtual FILE SETTINGSICONFILE
        {
            get
            {
                return _sETTINGSICONFILE;
            }
            set
            {
                if (!ReferenceEquals(_sETTINGSICONFILE, value))
                {
                    var previousValue = _sETTINGSICONFILE;
                    _sETTINGSICONFILE = value;
                    FixupSETTINGSICONFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// TOPBANNERFILE pairs with TopBannerImage_id and the file's SCOREMODULETHEME7.
        /// </summary>
        private FILE _tOPBANNERFILE;
        [DataMember(Order = 73)]
        public virtual FILE TOPBANNERFILE
        {
            get
            {
                return _tOPBANNERFILE;
            }
            set
            {
                if (!ReferenceEquals(_tOPBANNERFILE, value))
                {
                    var previousValue = _tOPBANNERFILE;
                    _tOPBANNERFILE = value;
                    FixupTOPBANNERFILE(previousValue);
                }
            }
        }
        
        /// <summary>
        /// Created lazily. The getter never returns null: after USER is set to null, the next read
        /// builds a fresh empty collection.
        /// </summary>
        private ICollection<USER> _uSER;
        [DataMember(Order = 74)]
        public virtual ICollection<USER> USER
        {
            get
            {
                if (_uSER == null)
                {
                    var newCollection = new FixupCollection<USER>();
                    // The handler is attached when the collection is created, so every later Add
                    // or Remove on it reaches FixupUSER.
                    newCollection.CollectionChanged += FixupUSER;
                    _uSER = newCollection;
                }
                return _uSER;
            }
            set
            {
                // Moves FixupUSER from the old collection to the new one, but only when each is a
                // FixupCollection<USER>. Any other ICollection is stored without a handler, so
                // adding to it does not set the users' SCOREMODULETHEME. Users already inside an
                // assigned collection are not updated either, because the handler only sees
                // changes made after it is attached.
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER as FixupCollection<USER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUSER;
                    }
                    _uSER = value;
                    var newValue = value as FixupCollection<USER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUSER;
                    }
                }
            }
        }
        
        /// <summary>
        /// Backing field for SCOREMODULEREWARD, which pairs with ScoreModuleReward_id. The reward
        /// lists this theme in its SCOREMODULETHEME collection.
        /// </summary>
        private SCOREMODULEREWARD _sCOREMODULEREWARD;
        [DataMember(Order = 75)]
        public virtual SCOREMODULEREWARD SCOREMODULEREWARD
        {
            get
            {
                return _sCOREMODULEREWARD;
            }
            set
            {
                // The same-instance check avoids running FixupSCOREMODULEREWARD when nothing
                // changed.
                if (!ReferenceEquals(_sCOREMODULEREWARD, value))
                {
                    var previousValue = _sCOREMODULEREWARD;
                    _sCOREMODULEREWARD = value;
                    FixupSCOREMODULEREWARD(previousValue);
                }
            }
        }

        #endregion
        #region Navigationsfixup
        /// <summary>
        /// Runs after CONTACTICONFILE has changed, with the previous FILE as argument, and restores
        /// both sides of the link. This theme leaves previousValue.SCOREMODULETHEME and joins the
        /// new file's collection. ContactIconImage_id is then copied from the new file's File_id,
        /// or cleared when the navigation became null.
        /// </summary>
        private void FixupCONTACTICONFILE(FILE previousValue)
        {
            // Nothing can be removed from a read-only back-collection, so it is first copied item
            // by item into a new FixupCollection and assigned back to the previous file. The
            // removal below then works on the copy.
            if (previousValue != null && previousValue.SCOREMODULETHEME.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME = newCollection;
            }
    
            // Contains guards Remove, so a theme that is not listed in the old file is simply
            // passed over.
            if (previousValue != null && previousValue.SCOREMODULETHEME.Contains(this))
            {
                previousValue.SCOREMODULETHEME.Remove(this);
            }
    
            if (CONTACTICONFILE != null)
            {
                // Checking Contains before Add keeps the theme listed at most once, even when this
                // Fixup runs for a file whose collection already holds it.
                if (!CONTACTICONFILE.SCOREMODULETHEME.Contains(this))
                {
                    CONTACTICONFILE.SCOREMODULETHEME.Add(this);
                }
                // The id is written only when it differs. The id setter's mismatch check then
                // finds the navigation already holding the same File_id and keeps it attached.
                // Example: assigning a FILE with File_id 9 while the id is 4 sets the id to 9, and
                // the setter sees File_id 9 == 9 and leaves CONTACTICONFILE in place.
                if (ContactIconImage_id != CONTACTICONFILE.File_id)
                {
                    ContactIconImage_id = CONTACTICONFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when the navigation was set to null directly, so the id is cleared to
                // match. When the null came from ContactIconImage_id's own setter, _settingFK
                // skips this so that setter's new value stands.
                ContactIconImage_id = null;
            }
        }
    
        /// <summary>
        /// Same four steps as FixupCONTACTICONFILE, applied to FILE.SCOREMODULETHEME1 and
        /// DefaultPhotoImage_id.
        /// </summary>
        private void FixupDEFAULTPHOTOFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME1.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME1)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME1 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME1.Contains(this))
            {
                previousValue.SCOREMODULETHEME1.Remove(this);
            }
    
            if (DEFAULTPHOTOFILE != null)
            {
                if (!DEFAULTPHOTOFILE.SCOREMODULETHEME1.Contains(this))
                {
                    DEFAULTPHOTOFILE.SCOREMODULETHEME1.Add(this);
                }
                if (DefaultPhotoImage_id != DEFAULTPHOTOFILE.File_id)
                {
                    DefaultPhotoImage_id = DEFAULTPHOTOFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                DefaultPhotoImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME2 and HomeIconImage_id. Each navigation has its own
        /// numbered collection on FILE, so using the wrong number would list the theme under a
        /// different link.
        /// </summary>
        private void FixupHOMEICONFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME2.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME2)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME2 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME2.Contains(this))
            {
                previousValue.SCOREMODULETHEME2.Remove(this);
            }
    
            if (HOMEICONFILE != null)
            {
                if (!HOMEICONFILE.SCOREMODULETHEME2.Contains(this))
                {
                    HOMEICONFILE.SCOREMODULETHEME2.Add(this);
                }
                if (HomeIconImage_id != HOMEICONFILE.File_id)
                {
                    HomeIconImage_id = HOMEICONFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                HomeIconImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME3 and LeftBannerImage_id.
        /// </summary>
        private void FixupLEFTBANNERFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME3.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME3)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME3 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME3.Contains(this))
            {
                previousValue.SCOREMODULETHEME3.Remove(this);
            }
    
            if (LEFTBANNERFILE != null)
            {
                if (!LEFTBANNERFILE.SCOREMODULETHEME3.Contains(this))
                {
                    LEFTBANNERFILE.SCOREMODULETHEME3.Add(this);
                }
                if (LeftBannerImage_id != LEFTBANNERFILE.File_id)
                {
                    LeftBannerImage_id = LEFTBANNERFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                LeftBannerImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME4 and LogoImage_id.
        /// </summary>
        private void FixupLOGOFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME4.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME4)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME4 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME4.Contains(this))
            {
                previousValue.SCOREMODULETHEME4.Remove(this);
            }
    
            if (LOGOFILE != null)
            {
                if (!LOGOFILE.SCOREMODULETHEME4.Contains(this))
                {
                    LOGOFILE.SCOREMODULETHEME4.Add(this);
                }
                if (LogoImage_id != LOGOFILE.File_id)
                {
                    LogoImage_id = LOGOFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                LogoImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME5 and LogoutIconImage_id.
        /// </summary>
        private void FixupLOGOUTICONFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME5.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME5)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME5 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME5.Contains(this))
            {
                previousValue.SCOREMODULETHEME5.Remove(this);
            }
    
            if (LOGOUTICONFILE != null)
            {
                if (!LOGOUTICONFILE.SCOREMODULETHEME5.Contains(this))
                {
                    LOGOUTICONFILE.SCOREMODULETHEME5.Add(this);
                }
                if (LogoutIconImage_id != LOGOUTICONFILE.File_id)
                {
                    LogoutIconImage_id = LOGOUTICONFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                LogoutIconImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME6 and SettingsIconImage_id.
        /// </summary>
        private void FixupSETTINGSICONFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME6.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME6)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME6 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME6.Contains(this))
            {
                previousValue.SCOREMODULETHEME6.Remove(this);
            }
    
            if (SETTINGSICONFILE != null)
            {
                if (!SETTINGSICONFILE.SCOREMODULETHEME6.Contains(this))
                {
                    SETTINGSICONFILE.SCOREMODULETHEME6.Add(this);
                }
                if (SettingsIconImage_id != SETTINGSICONFILE.File_id)
                {
                    SettingsIconImage_id = SETTINGSICONFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                SettingsIconImage_id = null;
            }
        }
    
        /// <summary>
        /// Same steps on FILE.SCOREMODULETHEME7 and TopBannerImage_id.
        /// </summary>
        private void FixupTOPBANNERFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME7.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME7)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME7 = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME7.Contains(this))
            {
                previousValue.SCOREMODULETHEME7.Remove(this);
            }
    
            if (TOPBANNERFILE != null)
            {
                if (!TOPBANNERFILE.SCOREMODULETHEME7.Contains(this))
                {
                    TOPBANNERFILE.SCOREMODULETHEME7.Add(this);
                }
                if (TopBannerImage_id != TOPBANNERFILE.File_id)
                {
                    // Example: a TOPBANNERFILE with File_id 12 replaces one with File_id 8. The
                    // theme moves from the old file's SCOREMODULETHEME7 to the new one's, and
                    // TopBannerImage_id goes from 8 to 12.
                    TopBannerImage_id = TOPBANNERFILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                TopBannerImage_id = null;
            }
        }
    
        /// <summary>
        /// CollectionChanged handler for the USER collection. It points each added USER at this
        /// theme and unlinks each removed USER that still points here.
        /// </summary>
        private void FixupUSER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // NewItems and OldItems are each null when a change has none. For a Reset action,
            // which supplies neither list, no USER is changed.
            if (e.NewItems != null)
            {
                foreach (USER item in e.NewItems)
                {
                    item.SCOREMODULETHEME = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (USER item in e.OldItems)
                {
                    // Only a user still pointing at this theme is cleared. A user reassigned to
                    // another theme before being removed here keeps that newer reference.
                    if (ReferenceEquals(item.SCOREMODULETHEME, this))
                    {
                        item.SCOREMODULETHEME = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// The file Fixup pattern applied to the reward link: detach from the previous reward's
        /// SCOREMODULETHEME, read-only copy included, attach to the new reward, then copy its
        /// ScoreModuleReward_id into this theme's id, or clear the id unless an id setter is
        /// running.
        /// </summary>
        private void FixupSCOREMODULEREWARD(SCOREMODULEREWARD previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULETHEME.IsReadOnly)
            {
                var newCollection = new FixupCollection<SCOREMODULETHEME>();
                foreach (var item in previousValue.SCOREMODULETHEME)
                {
                    newCollection.Add(item);
                }
                previousValue.SCOREMODULETHEME = newCollection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULETHEME.Contains(this))
            {
                previousValue.SCOREMODULETHEME.Remove(this);
            }
    
            if (this.SCOREMODULEREWARD != null)
            {
                if (!this.SCOREMODULEREWARD.SCOREMODULETHEME.Contains(this))
                {
                    this.SCOREMODULEREWARD.SCOREMODULETHEME.Add(this);
                }
                // Example: attaching a reward whose ScoreModuleReward_id is 6 while the id is null
                // sets the id to 6. The setter then sees the reward's key 6 equal to 6 and keeps
                // the navigation.
                if (ScoreModuleReward_id != this.SCOREMODULEREWARD.ScoreModuleReward_id)
                {
                    ScoreModuleReward_id = this.SCOREMODULEREWARD.ScoreModuleReward_id;
                }
            }
            else if (!_settingFK)
            {
                ScoreModuleReward_id = null;
            }
        }

        #endregion
    }
}
