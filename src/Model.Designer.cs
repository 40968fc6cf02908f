using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    #region TARIFFGROUP
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntity]
    [global::System.Data.Services.Common.DataServiceKey("TariffGroup_id")]
    public class TARIFFGROUP : IW10Entity
    {
        #region Primitive Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order = 2)]
        public int TariffGroup_id
        {
            get { return _tariffGroup_id; }
            set
            {
                _tariffGroup_id = value;
                if(!ModelFillCompleted) TariffGroup_id_filled = true;
            }
        }
        private int _tariffGroup_id;
        [DataMember(Order = 3)]
        public bool  TariffGroup_id_filled { get; set; }
    
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if(!ModelFillCompleted) Description_filled = true;
            }
        }
        private string _description = "";
        [DataMember(Order = 5)]
        public bool  Description_filled { get; set; }
    
        [DataMember(Order = 6)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if(!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        private bool _itemEnabled;
        [DataMember(Order = 7)]
        public bool  ItemEnabled_filled { get; set; }
    
        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if(!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        private bool _itemDeleted;
        [DataMember(Order = 9)]
        public bool  ItemDeleted_filled { get; set; }
    
        [DataMember(Order = 10)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if(!ModelFillCompleted) DisplayOrder_filled = true;
            }
        }
        private int _displayOrder;
        [DataMember(Order = 11)]
        public bool  DisplayOrder_filled { get; set; }
    
        [DataMember(Order = 12)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if(!ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }
        private int _displayOrderComputed;
        [DataMember(Order = 13)]
        public bool  DisplayOrderComputed_filled { get; set; }
    
        [DataMember(Order = 14)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 15)]
        public bool  RecordCreated_filled { get; set; }
    
        [DataMember(Order = 16)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 17)]
        public bool  RecordModified_filled { get; set; }
    
        [DataMember(Order = 18)]
        public System.Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private System.Nullable<int> _userSession_id;
        [DataMember(Order = 19)]
        public bool  UserSession_id_filled { get; set; }
    
        #endregion
        #region Navigation Properties
    
        [DataMember(Order = 20)]
        public virtual ICollection<TARIFF_TARIFFGROUP> TARIFF_TARIFFGROUP
        {
            get
            {
                if (_tARIFF_TARIFFGROUP == null)
                {
                    var newCollection = new FixupCollection<TARIFF_TARIFFGROUP>();
                    newCollection.CollectionChanged += FixupTARIFF_TARIFFGROUP;
                    _tARIFF_TARIFFGROUP = newCollection;
                }
                return _tARIFF_TARIFFGROUP;
            }
            set
            {
                if (!ReferenceEquals(_tARIFF_TARIFFGROUP, value))
                {
                    var previousValue = _tARIFF_TARIFFGROUP as FixupCollection<TARIFF_TARIFFGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupTARIFF_TARIFFGROUP;
                    }
                    _tARIFF_TARIFFGROUP = value;
                    var newValue = value as FixupCollection<TARIFF_TARIFFGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupTARIFF_TARIFFGROUP;
                    }
                }
            }
        }
        private ICollection<TARIFF_TARIFFGROUP> _tARIFF_TARIFFGROUP;
    
        [DataMember(Order = 21)]
        public virtual ICollection<CONCEPTORDER> CONCEPTORDER
        {
            get
            {
                if (_cONCEPTORDER == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDER>();
                    newCollection.CollectionChanged += FixupCONCEPTORDER;
                    _cONCEPTORDER = newCollection;
                }
                return _cONCEPTORDER;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDER, value))
                {
                    var previousValue = _cONCEPTORDER as FixupCollection<CONCEPTORDER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDER;
                    }
                    _cONCEPTORDER = value;
                    var newValue = value as FixupCollection<CONCEPTORDER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDER;
                    }
                }
            }
        }
        private ICollection<CONCEPTORDER> _cONCEPTORDER;
    
        [DataMember(Order = 22)]
        public virtual ICollection<CUSTOMER> CUSTOMER
        {
            get
            {
                if (_cUSTOMER == null)
                {
                    var newCollection = new FixupCollection<CUSTOMER>();
                    newCollection.CollectionChanged += FixupCUSTOMER;
                    _cUSTOMER = newCollection;
                }
                return _cUSTOMER;
            }
            set
            {
                if (!ReferenceEquals(_cUSTOMER, value))
                {
                    var previousValue = _cUSTOMER as FixupCollection<CUSTOMER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCUSTOMER;
                    }
                    _cUSTOMER = value;
                    var newValue = value as FixupCollection<CUSTOMER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCUSTOMER;
                    }
                }
            }
        }
        private ICollection<CUSTOMER> _cUSTOMER;

        #endregion
        #region Association Fixup
    
        private void FixupTARIFF_TARIFFGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TARIFF_TARIFFGROUP item in e.NewItems)
                {
                    item.TARIFFGROUP = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (TARIFF_TARIFFGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.TARIFFGROUP, this))
                    {
                        item.TARIFFGROUP = null;
                    }
                }
            }
        }
    
        private void FixupCONCEPTORDER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDER item in e.NewItems)
                {
                    item.TARIFFGROUP = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDER item in e.OldItems)
                {
                    if (ReferenceEquals(item.TARIFFGROUP, this))
                    {
                        item.TARIFFGROUP = null;
                    }
                }
            }
        }
    
        private void FixupCUSTOMER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CUSTOMER item in e.NewItems)
                {
                    item.TARIFFGROUP = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (CUSTOMER item in e.OldItems)
                {
                    if (ReferenceEquals(item.TARIFFGROUP, this))
                    {
                        item.TARIFFGROUP = null;
                    }
                }
            }
        }

        #endregion

        public TARIFFGROUP()
        {
        }
    }
    
    #endregion
    
    #region TARIFF_ACCO
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntity]
    [global::System.Data.Services.Common.DataServiceKey("Tariff_Acco_id")]
    public class TARIFF_ACCO : IW10Entity
    {
        #region Primitive Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order = 2)]
        public int Tariff_Acco_id
        {
            get { return _tariff_Acco_id; }
            set
            {
                _tariff_Acco_id = value;
                if(!ModelFillCompleted) Tariff_Acco_id_filled = true;
            }
        }
        private int _tariff_Acco_id;
        [DataMember(Order = 3)]
        public bool  Tariff_Acco_id_filled { get; set; }
    
        [DataMember(Order = 4)]
        [Required]
        public int Tariff_id
        {
            get { return _tariff_id; }
            set
            {
                if (_tariff_id != value)
                {
                    if (TARIFF != null && TARIFF.Tariff_id != value)
                    {
                        TARIFF = null;
                    }
                    _tariff_id = value;
                    if(!ModelFillCompleted) Tariff_id_filled = true;
                }
            }
        }
        private int _tariff_id;
        [DataMember(Order = 5)]
        public bool  Tariff_id_filled { get; set; }
    
        [DataMember(Order = 6)]
        [Required]
        public int Acco_id
        {
            get { return _acco_id; }
            set
            {
                if (_acco_id != value)
                {
                    if (ACCO != null && ACCO.Acco_id != value)
                    {
                        ACCO = null;
                    }
                    _acco_id = value;
                    if(!ModelFillCompleted) Acco_id_filled = true;
                }
            }
        }
        private int _acco_id;
        [DataMember(Order = 7)]
        public bool  Acco_id_filled { get; set; }
    
        [DataMember(Order = 8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 9)]
        public bool  RecordCreated_filled { get; set; }
    
        [DataMember(Order = 10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 11)]
        public bool  RecordModified_filled { get; set; }
    
        [DataMember(Order = 12)]
        public System.Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private System.Nullable<int> _userSession_id;
        [DataMember(Order = 13)]
        public bool  UserSession_id_filled { get; set; }
    
        #endregion
        #region Navigation Properties
    
        [DataMember(Order = 14)]
        public virtual TARIFF TARIFF
        {
            get { return _tARIFF; }
            set
            {
                if (!ReferenceEquals(_tARIFF, value))
                {
                    var previousValue = _tARIFF;
                    _tARIFF = value;
                    FixupTARIFF(previousValue);
                }
            }
        }
        private TARIFF _tARIFF;
    
        [DataMember(Order = 15)]
        public virtual ACCO ACCO
        {
            get { return _aCCO; }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }
        private ACCO _aCCO;

        #endregion
        #region Association Fixup
    
        private void FixupTARIFF(TARIFF previousValue)
        {
            if (previousValue != null && previousValue.TARIFF_ACCO.IsReadOnly)
            {
                var newCollection = new FixupCollection<TARIFF_ACCO>();
                foreach (var item in previousValue.TARIFF_ACCO)
                {
                    newCollection.Add(item);
                }
                previousValue.TARIFF_ACCO = newCollection;
            }

            if (previousValue != null && previousValue.TARIFF_ACCO.Contains(this))
            {
                previousValue.TARIFF_ACCO.Remove(this);
            }
    
            if (TARIFF != null)
            {
                if (!TARIFF.TARIFF_ACCO.Contains(this))
                {
                    TARIFF.TARIFF_ACCO.Add(this);
                }
                if (Tariff_id != TARIFF.Tariff_id)
                {
                    Tariff_id = TARIFF.Tariff_id;
                }
            }
        }
    
        private void FixupACCO(ACCO previousValue)
        {
            if (previousValue != null && previousValue.TARIFF_ACCO.IsReadOnly)
            {
                var newCollection = new FixupCollection<TARIFF_ACCO>();
                foreach (var item in previousValue.TARIFF_ACCO)
                {
                    newCollection.Add(item);
                }
                previousValue.TARIFF_ACCO = newCollection;
            }

            if (previousValue != null && previousValue.TARIFF_ACCO.Contains(this))
            {
                previousValue.TARIFF_ACCO.Remove(this);
            }
    
            if (ACCO != null)
            {
                if (!ACCO.TARIFF_ACCO.Contains(this))
                {
                    ACCO.TARIFF_ACCO.Add(this);
                }
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        #endregion

        public TARIFF_ACCO()
        {
        }
    }
    
    #endregion
    
    #region TARIFF_TARIFFGROUP
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntity]
    [global::System.Data.Services.Common.DataServiceKey("Tariff_TariffGroup_id")]
    public class TARIFF_TARIFFGROUP : IW10Entity
    {
        #region Primitive Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order = 2)]
        public int Tariff_TariffGroup_id
        {
            get { return _tariff_TariffGroup_id; }
            set
            {
                _tariff_TariffGroup_id = value;
                if(!ModelFillCompleted) Tariff_TariffGroup_id_filled = true;
            }
        }
        private int _tariff_TariffGroup_id;
        [DataMember(Order = 3)]
        public bool  Tariff_TariffGroup_id_filled { get; set; }
    
        [DataMember(Order = 4)]
        [Required]
        public int Tariff_id
        {
            get { return _tariff_id; }
            set
            {
                if (_tariff_id != value)
                {
                    if (TARIFF != null && TARIFF.Tariff_id != value)
                    {
                        TARIFF = null;
                    }
                    _tariff_id = value;
                    if(!ModelFillCompleted) Tariff_id_filled = true;
                }
            }
        }
        private int _tariff_id;
        [DataMember(Order = 5)]
        public bool  Tariff_id_filled { get; set; }
    
        [DataMember(Order = 6)]
        [Required]
        public int TariffGroup_id
        {
            get { return _tariffGroup_id; }
            set
            {
                if (_tariffGroup_id != value)
                {
                    if (TARIFFGROUP != null && TARIFFGROUP.TariffGroup_id != value)
                    {
                        TARIFFGROUP = null;
                    }
                    _tariffGroup_id = value;
                    if(!ModelFillCompleted) TariffGroup_id_filled = true;
                }
            }
        }
        private int _tariffGroup_id;
        [DataMember(Order = 7)]
        public bool  TariffGroup_id_filled { get; set; }
    
        [DataMember(Order = 8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 9)]
        public bool  RecordCreated_filled { get; set; }
    
        [DataMember(Order = 10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 11)]
        public bool  RecordModified_filled { get; set; }
    
        [DataMember(Order = 12)]
        public System.Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private System.Nullable<int> _userSession_id;
        [DataMember(Order = 13)]
        public bool  UserSession_id_filled { get; set; }
    
        #endregion
        #region Navigation Properties
    
        [DataMember(Order = 14)]
        public virtual TARIFFGROUP TARIFFGROUP
        {
            get { return _tARIFFGROUP; }
            set
            {
                if (!ReferenceEquals(_tARIFFGROUP, value))
                {
                    var previousValue = _tARIFFGROUP;
                    _tARIFFGROUP = value;
                    FixupTARIFFGROUP(previousValue);
                }
            }
        }
        private TARIFFGROUP _tARIFFGROUP;
    
        [DataMember(Order = 15)]
        public virtual TARIFF TARIFF
        {
            get { return _tARIFF; }
            set
            {
                if (!ReferenceEquals(_tARIFF, value))
                {
                    var previousValue = _tARIFF;
                    _tARIFF = value;
                    FixupTARIFF(previousValue);
                }
            }
        }
        private TARIFF _tARIFF;

        #endregion
        #region Association Fixup
    
        private void FixupTARIFFGROUP(TARIFFGROUP previousValue)
        {
            if (previousValue != null && previousValue.TARIFF_TARIFFGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<TARIFF_TARIFFGROUP>();
                foreach (var item in previousValue.TARIFF_TARIFFGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.TARIFF_TARIFFGROUP = newCollection;
            }

            if (previousValue != null && previousValue.TARIFF_TARIFFGROUP.Contains(this))
            {
                previousValue.TARIFF_TARIFFGROUP.Remove(this);
            }
    
            if (TARIFFGROUP != null)
            {
                if (!TARIFFGROUP.TARIFF_TARIFFGROUP.Contains(this))
                {
                    TARIFFGROUP.TARIFF_TARIFFGROUP.Add(this);
                }
                if (TariffGroup_id != TARIFFGROUP.TariffGroup_id)
                {
                    TariffGroup_id = TARIFFGROUP.TariffGroup_id;
                }
            }
        }
    
        private void FixupTARIFF(TARIFF previousValue)
        {
            if (previousValue != null && previousValue.TARIFF_TARIFFGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<TARIFF_TARIFFGROUP>();
                foreach (var item in previousValue.TARIFF_TARIFFGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.TARIFF_TARIFFGROUP = newCollection;
            }

            if (previousValue != null && previousValue.TARIFF_TARIFFGROUP.Contains(this))
            {
                previousValue.TARIFF_TARIFFGROUP.Remove(this);
            }
    
            if (TARIFF != null)
            {
                if (!TARIFF.TARIFF_TARIFFGROUP.Contains(this))
                {
                    TARIFF.TARIFF_TARIFFGROUP.Add(this);
                }
                if (Tariff_id != TARIFF.Tariff_id)
                {
                    Tariff_id = TARIFF.Tariff_id;
                }
            }
        }

        #endregion

        public TARIFF_TARIFFGROUP()
        {
        }
    }
    
    #endregion
    
    #region USER_ACCO
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntity]
    [global::System.Data.Services.Common.DataServiceKey("User_Acco_id")]
    public class USER_ACCO : IW10Entity
    {
        #region Primitive Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order = 2)]
        public int User_Acco_id
        {
            get { return _user_Acco_id; }
            set
            {
                _user_Acco_id = value;
                if(!ModelFillCompleted) User_Acco_id_filled = true;
            }
        }
        private int _user_Acco_id;
        [DataMember(Order = 3)]
        public bool  User_Acco_id_filled { get; set; }
    
        [DataMember(Order = 4)]
        [Required]
        public int Person_id
        {
            get { return _person_id; }
            set
            {
                if (_person_id != value)
                {
                    if (USER != null && USER.Person_id != value)
                    {
                        USER = null;
                    }
                    _person_id = value;
                    if(!ModelFillCompleted) Person_id_filled = true;
                }
            }
        }
        private int _person_id;
        [DataMember(Order = 5)]
        public bool  Person_id_filled { get; set; }
    
        [DataMember(Order = 6)]
        [Required]
        public int Acco_id
        {
            get { return _acco_id; }
            set
            {
                if (_acco_id != value)
                {
                    if (ACCO != null && ACCO.Acco_id != value)
                    {
                        ACCO = null;
                    }
                    _acco_id = value;
                    if(!ModelFillCompleted) Acco_id_filled = true;
                }
            }
        }
        private int _acco_id;
        [DataMember(Order = 7)]
        public bool  Acco_id_filled { get; set; }
    
        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if(!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        private bool _itemDeleted;
        [DataMember(Order = 9)]
        public bool  ItemDeleted_filled { get; set; }
    
        [DataMember(Order = 10)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 11)]
        public bool  RecordCreated_filled { get; set; }
    
        [DataMember(Order = 12)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 13)]
        public bool  RecordModified_filled { get; set; }
    
        [DataMember(Order = 14)]
        public System.Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private System.Nullable<int> _userSession_id;
        [DataMember(Order = 15)]
        public bool  UserSession_id_filled { get; set; }
    
        #endregion
        #region Navigation Properties
    
        [DataMember(Order = 16)]
        public virtual USER USER
        {
            get { return _uSER; }
            set
            {
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER;
                    _uSER = value;
                    FixupUSER(previousValue);
                }
            }
        }
        private USER _uSER;
    
        [DataMember(Order = 17)]
        public virtual ACCO ACCO
        {
            get { return _aCCO; }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }
        private ACCO _aCCO;

        #endregion
        #region Association Fixup
    
        private void FixupUSER(USER previousValue)
        {
            if (previousValue != null && previousValue.USER_ACCO.IsReadOnly)
            {
                var newCollection = new FixupCollection<USER_ACCO>();
                foreach (var item in previousValue.USER_ACCO)
                {
                    newCollection.Add(item);
                }
                previousValue.USER_ACCO = newCollection;
            }

            if (previousValue != null && previousValue.USER_ACCO.Contains(this))
            {
                previousValue.USER_ACCO.Remove(this);
            }
    
            if (USER != null)
            {
                if (!USER.USER_ACCO.Contains(this))
                {
                    USER.USER_ACCO.Add(this);
                }
                if (Person_id != USER.Person_id)
                {
                    Person_id = USER.Person_id;
                }
            }
        }
    
        private void FixupACCO(ACCO previousValue)
        {
            if (previousValue != null && previousValue.USER_ACCO.IsReadOnly)
            {
                var newCollection = new FixupCollection<USER_ACCO>();
                foreach (var item in previousValue.USER_ACCO)
                {
                    newCollection.Add(item);
                }
                previousValue.USER_ACCO = newCollection;
            }

            if (previousValue != null && previousValue.USER_ACCO.Contains(this))
            {
                previousValue.USER_ACCO.Remove(this);
            }
    
            if (ACCO != null)
            {
                if (!ACCO.USER_ACCO.Contains(this))
                {
                    ACCO.USER_ACCO.Add(this);
                }
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        #endregion

        public USER_ACCO()
        {
        }
    }
    
    #endregion
    
}
