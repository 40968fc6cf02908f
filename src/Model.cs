/*
 * Defines two data-contract entities: a display record keyed by Pos_id, and a link record that
 * joins a display to an access point at a byte position. In both, each scalar setter raises a
 * matching _filled flag while ModelFillCompleted is false. Navigation properties keep both ends of
 * a relation consistent. Assigning a reference runs a fixup method that detaches this object from
 * the previous owner, attaches it to the new one and copies the owner's Pos_id into the
 * foreign-key field. Changes to a display's collections set or clear the items' back references
 * through CollectionChanged handlers.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using GaldaRex.Model.Resources;
    
    
    /// <summary>
    /// IsReference = true makes DataContract serialization keep object identity, so the cycles
    /// between a display, its POS and its link records can be written and read back.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Pos_id")]
    public class POSACCESSDISPLAY : IW10Entity
    {
        /// <summary>
        /// While this is false, every scalar setter marks its _filled flag; once it is true,
        /// assignments no longer mark flags, so the flags record only assignments made before it
        /// was set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order = 2)]
        [Required]
        public int Pos_id
        {set{
            // Assigning the current value is a no-op, so Pos_id_filled is raised only by a real
            // change; setting 0 on a new object leaves the flag false.
            if(_pos_id != value)
            {
               // A POS whose Pos_id differs from the new value is dropped so key and reference
               // agree; assigning null to POS runs FixupPOS, which clears that POS's back
               // reference if it still points here.
               if(POS != null)
               {
                  if(POS.Pos_id != value)
                  {
                     POS = null;
                  }
               }
            _pos_id = value;
            if(!ModelFillCompleted){Pos_id_filled = true;}
         }
      }
      get{return _pos_id;}
    }
    private int _pos_id;
    [DataMember(Order = 3)]
    public bool Pos_id_filled { get; set; }
    [DataMember(Order = 4)]
    [MaxLength(30)]
    public System.String Token
    {set{
      // A null assignment is stored as an empty string, so Token never returns null, and
      // Token_filled is still raised; the MaxLength attribute is not checked by this setter.
      if(value != null)
      {
      _token = value;
      }
      else
      {
       _token = String.Empty;
      }
      if(!ModelFillCompleted){Token_filled = true;}
    }
    get{return _token;}
  }
  private System.String _token = "";
  [DataMember(Order = 5)]
  public bool Token_filled { get; set; }
  [DataMember(Order = 6)]
  public System.DateTime RecordCreated
  {
    set
    {
      _recordCreated = value;
      if (!ModelFillCompleted) {RecordCreated_filled = true;}
    }
    get {return _recordCreated;}
  }
  /// <summary>
  /// Starts as the local time at construction, not UTC, until a value is assigned.
  /// </summary>
  private System.DateTime _recordCreated = DateTime.Now;
  [DataMember(Order = 7)]
  public bool RecordCreated_filled { get; set; }
  [DataMember(Order = 8)]
  public System.DateTime RecordModified
  {
    set
    {
      _recordModified = value;
      if (!ModelFillCompleted) {RecordModified_filled = true;}
    }
    get {return _recordModified;}
  }
  private System.DateTime _recordModified = DateTime.Now;
  [DataMember(Order = 9)]
  public bool RecordModified_filled { get; set; }
  [DataMember(Order = 10)]
  public Nullable<int> UserSession_id
    {
      set
      {
        _userSession_id = value;
        if(!ModelFillCompleted) {UserSession_id_filled = true;}
      }
      get{return _userSession_id;}
    }
    private Nullable<int> _userSession_id;
    [DataMember(Order=11)]
    public bool UserSession_id_filled { get; set; }
    [DataMember(Order = 12)]
    public virtual System.Collections.Generic.ICollection<global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY> ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY
    {
        get
        {
            // The collection is created on first read and subscribed to the fixup handler, so
            // items added before any assignment still get their back reference set.
            if (_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY == null)
            {
                var newCollection = new FixupCollection<global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>();
                newCollection.CollectionChanged += FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
                _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY = newCollection;
            }
            return _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
        }
        set
        {
            // Only a FixupCollection gets the handler; any other ICollection is stored
            // unsubscribed, and adding to it sets no back references. The old collection is
            // unsubscribed so later changes to it no longer touch this display.
            if (!ReferenceEquals(_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY, value))
            {
                var previousValue = _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY as FixupCollection<global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
                }
                _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY = value;
                var newValue = value as FixupCollection<global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
                }
            }
        }
    }
    private System.Collections.Generic.ICollection<global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY> _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
    [DataMember(Order = 13)]
    public virtual global::GaldaRex.Model.POS POS
    {
        get
        {
            return _pOS;
        }
        set
        {
            // Assigning the same instance does nothing; otherwise the field is updated before
            // FixupPOS runs, so the fixup already sees the new POS.
            if (!ReferenceEquals(_pOS, value))
            {
                var previousValue = _pOS;
                _pOS = value;
                FixupPOS(previousValue);
            }
        }
    }
    private global::GaldaRex.Model.POS _pOS;
    [DataMember(Order = 14)]
    public virtual System.Collections.Generic.ICollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT> POSACCESSDISPLAY_POSACCESSPOINT
    {
        get
        {
            if (_pOSACCESSDISPLAY_POSACCESSPOINT == null)
            {
                var newCollection = new FixupCollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT>();
                newCollection.CollectionChanged += FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                _pOSACCESSDISPLAY_POSACCESSPOINT = newCollection;
            }
            return _pOSACCESSDISPLAY_POSACCESSPOINT;
        }
        set
        {
            if (!ReferenceEquals(_pOSACCESSDISPLAY_POSACCESSPOINT, value))
            {
                var previousValue = _pOSACCESSDISPLAY_POSACCESSPOINT as FixupCollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                }
                _pOSACCESSDISPLAY_POSACCESSPOINT = value;
                var newValue = value as FixupCollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                }
            }
        }
    }
    private System.Collections.Generic.ICollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT> _pOSACCESSDISPLAY_POSACCESSPOINT;

    /// <summary>
    /// New items get this display as their owner. Removed items are cleared only if they still
    /// point here, so an item that has moved to another display keeps its new owner.
    /// </summary>
    private void FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY item in e.NewItems)
            {
                item.POSACCESSDISPLAY = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (global::GaldaRex.Model.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY item in e.OldItems)
            {
                if (ReferenceEquals(item.POSACCESSDISPLAY, this))
                {
                    item.POSACCESSDISPLAY = null;
                }
            }
        }
    }
    /// <summary>
    /// Keeps the one-to-one link: the previous POS loses its back reference only if that reference
    /// is still this display. The new POS then points here and its Pos_id is copied. For example, a
    /// POS with Pos_id 7 attached to a display with Pos_id 0 sets Pos_id to 7, and the Pos_id
    /// setter keeps the POS because the ids match.
    /// </summary>
    private void FixupPOS(global::GaldaRex.Model.POS previousValue)
    {
        if (previousValue != null && ReferenceEquals(previousValue.POSACCESSDISPLAY, this))
        {
            previousValue.POSACCESSDISPLAY = null;
        }

        if (POS != null)
        {
            POS.POSACCESSDISPLAY = this;
            if (Pos_id != POS.Pos_id)
            {
                Pos_id = POS.Pos_id;
            }
        }
    }

    /// <summary>
    /// Setting item.POSACCESSDISPLAY runs that link's FixupPOSACCESSDISPLAY, which checks Contains
    /// before adding, so the item is not added to this collection twice.
    /// </summary>
    private void FixupPOSACCESSDISPLAY_POSACCESSPOINT(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT item in e.NewItems)
            {
                item.POSACCESSDISPLAY = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT item in e.OldItems)
            {
                if (ReferenceEquals(item.POSACCESSDISPLAY, this))
                {
                    item.POSACCESSDISPLAY = null;
                }
            }
        }
    }
    /// <summary>
    /// Display form of Token. Because Token never returns null, only an empty token falls back to
    /// the localized text stored under the key NoTokenSpecified. The setter goes through Token, so
    /// null becomes empty.
    /// </summary>
    public System.String Token_t {
        get {
            if (!String.IsNullOrEmpty(Token)) {
                return Token;
            }
            return GaldaRexResource.Resource("NoTokenSpecified");
        }
        set { Token = value; }
    }
    
    /// <summary>
    /// A plain auto-property; no setter or fixup in this class reads or writes it.
    /// </summary>
    [DataMember]
    public int? SelectedAdvertisementCollection_id {get; set;}
    }

/// <summary>
/// Relation between POSAccessDisplays and POSAccessPoints
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[DataServiceEntity]
[DataServiceKey("PosAccessDisplay_PosAccessPoint_id")]
public class POSACCESSDISPLAY_POSACCESSPOINT : IW10Entity
{
    /// <summary>
    /// Same role as in the display class: it gates whether setters raise their _filled flags.
    /// </summary>
    [DataMember(Order = 1)]
    public bool ModelFillCompleted { get; set; }
    [DataMember(Order = 2)]
    public int PosAccessDisplay_PosAccessPoint_id
    {set{
      // Unlike the foreign-key setters, this one raises its flag on every assignment, even when
      // the value is unchanged.
      _posAccessDisplay_PosAccessPoint_id = value;
      if(!ModelFillCompleted) {PosAccessDisplay_PosAccessPoint_id_filled = true;}
    }
    get {return _posAccessDisplay_PosAccessPoint_id;}
  }
  private int _posAccessDisplay_PosAccessPoint_id;
  [DataMember(Order = 3)]
  public bool PosAccessDisplay_PosAccessPoint_id_filled { get; set; }
  [DataMember(Order = 4)]
  [Required]
  public int PosAccessDisplay_id
          {set{
            // The new id is compared with the attached display's Pos_id; on a mismatch the
            // reference is set to null, which runs FixupPOSACCESSDISPLAY and removes this link
            // from that display's collection.
            if(_posAccessDisplay_id != value){
               if(POSACCESSDISPLAY != null) {
                  if(POSACCESSDISPLAY.Pos_id != value) {
                     POSACCESSDISPLAY = null;
                  }
               }
            _posAccessDisplay_id = value;
            if(!ModelFillCompleted){PosAccessDisplay_id_filled = true;}
         }
      }
      get{return _posAccessDisplay_id;}
    }
    private int _posAccessDisplay_id;
    [DataMember(Order = 5)]
    public bool PosAccessDisplay_id_filled { get; set; }
    [DataMember(Order = 6)]
    public System.Byte Position
    {set{
      // The byte range is 0 to 255; Position_t reads and writes this value as an enum.
      _position = value;
      if(!ModelFillCompleted) {Position_filled = true;}
    }
    get {return _position;}
  }
  private System.Byte _position;
  [DataMember(Order = 7)]
  public bool Position_filled { get; set; }
  [DataMember(Order = 8)]
  [Required]
  public int PosAccessPoint_id
          {set{
            // Same pattern as PosAccessDisplay_id, compared against the attached access point's
            // Pos_id.
            if(_posAccessPoint_id != value){
               if(POSACCESSPOINT != null) {
                  if(POSACCESSPOINT.Pos_id != value) {
                     POSACCESSPOINT = null;
                  }
               }
            _posAccessPoint_id = value;
            if(!ModelFillCompleted){PosAccessPoint_id_filled = true;}
         }
      }
      get{return _posAccessPoint_id;}
    }
    private int _posAccessPoint_id;
    [DataMember(Order = 9)]
    public bool PosAccessPoint_id_filled { get; set; }
    [DataMember(Order = 10)]
    public System.DateTime RecordCreated
  {
    set
    {
      _recordCreated = value;
      if (!ModelFillCompleted) {RecordCreated_filled = true;}
    }
    get {return _recordCreated;}
  }
  private System.DateTime _recordCreated = DateTime.Now;
  [DataMember(Order = 11)]
  public bool RecordCreated_filled { get; set; }
  [DataMember(Order = 12)]
  public System.DateTime RecordModified
  {
    set
    {
      _recordModified = value;
      if (!ModelFillCompleted) {RecordModified_filled = true;}
    }
    get {return _recordModified;}
  }
  private System.DateTime _recordModified = DateTime.Now;
  [DataMember(Order = 13)]
  public bool RecordModified_filled { get; set; }
  [DataMember(Order = 14)]
  public Nullable<int> UserSession_id
    {
      set
      {
        _userSession_id = value;
        if(!ModelFillCompleted) {UserSession_id_filled = true;}
      }
      get{return _userSession_id;}
    }
    private Nullable<int> _userSession_id;
    [DataMember(Order=15)]
    public bool UserSession_id_filled { get; set; }
    [DataMember(Order = 16)]
    public virtual global::GaldaRex.Model.POSACCESSDISPLAY POSACCESSDISPLAY { 
        get 
        { 
            return _pOSACCESSDISPLAY; 
        } 
        set 
        { 
            if (!ReferenceEquals(_pOSACCESSDISPLAY, value)) 
            { 
                var previousValue = _pOSACCESSDISPLAY; 
                // The field is updated before the fixup, so when removing this link from the old
                // display raises its handler, the ReferenceEquals check there no longer matches
                // and the new reference is not cleared.
                _pOSACCESSDISPLAY = value; 
                FixupPOSACCESSDISPLAY(previousValue); 
            } 
        } 
    } 
    private global::GaldaRex.Model.POSACCESSDISPLAY _pOSACCESSDISPLAY; 
    [DataMember(Order = 17)]
    public virtual global::GaldaRex.Model.POSACCESSPOINT POSACCESSPOINT { 
        get 
        { 
            return _pOSACCESSPOINT; 
        } 
        set 
        { 
            if (!ReferenceEquals(_pOSACCESSPOINT, value)) 
            { 
                var previousValue = _pOSACCESSPOINT; 
                _pOSACCESSPOINT = value; 
                FixupPOSACCESSPOINT(previousValue); 
            } 
        } 
    } 
    private global::GaldaRex.Model.POSACCESSPOINT _pOSACCESSPOINT;

    /// <summary>
    /// A read-only collection on the previous display is first replaced by a writable
    /// FixupCollection copy so Remove can succeed. The copy is filled before it is assigned, so
    /// those Add calls run no handler; assigning it through the setter subscribes the display's
    /// handler.
    /// </summary>
    private void FixupPOSACCESSDISPLAY(global::GaldaRex.Model.POSACCESSDISPLAY previousValue)
    {
        if (previousValue != null && previousValue.POSACCESSDISPLAY_POSACCESSPOINT.IsReadOnly)
        {
            var collection = new FixupCollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT>();
            foreach (var item in previousValue.POSACCESSDISPLAY_POSACCESSPOINT)
            {
                collection.Add(item);
            }
            previousValue.POSACCESSDISPLAY_POSACCESSPOINT = collection;
        }

        if (previousValue != null && previousValue.POSACCESSDISPLAY_POSACCESSPOINT.Contains(this))
        {
            previousValue.POSACCESSDISPLAY_POSACCESSPOINT.Remove(this);
        }

        // Adding to the new display's collection fires its handler, which sets this link's
        // POSACCESSDISPLAY to the same instance and does nothing more. The display's Pos_id is
        // then copied into PosAccessDisplay_id.
        if (POSACCESSDISPLAY != null)
        {
            if (!POSACCESSDISPLAY.POSACCESSDISPLAY_POSACCESSPOINT.Contains(this))
            {
                POSACCESSDISPLAY.POSACCESSDISPLAY_POSACCESSPOINT.Add(this);
            }
            if (PosAccessDisplay_id != POSACCESSDISPLAY.Pos_id)
            {
                PosAccessDisplay_id = POSACCESSDISPLAY.Pos_id;
            }
        }
    }

    /// <summary>
    /// Mirrors FixupPOSACCESSDISPLAY for the access-point end: a read-only collection is copied
    /// first, this link is removed from the old point and added to the new one, and the point's
    /// Pos_id is copied into PosAccessPoint_id.
    /// </summary>
    private void FixupPOSACCESSPOINT(global::GaldaRex.Model.POSACCESSPOINT previousValue)
    {
        if (previousValue != null && previousValue.POSACCESSDISPLAY_POSACCESSPOINT.IsReadOnly)
        {
            var collection = new FixupCollection<global::GaldaRex.Model.POSACCESSDISPLAY_POSACCESSPOINT>();
            foreach (var item in previousValue.POSACCESSDISPLAY_POSACCESSPOINT)
            {
                collection.Add(item);
            }
            previousValue.POSACCESSDISPLAY_POSACCESSPOINT = collection;
        }

        if (previousValue != null && previousValue.POSACCESSDISPLAY_POSACCESSPOINT.Contains(this))
        {
            previousValue.POSACCESSDISPLAY_POSACCESSPOINT.Remove(this);
        }

        if (POSACCESSPOINT != null)
        {
            if (!POSACCESSPOINT.POSACCESSDISPLAY_POSACCESSPOINT.Contains(this))
            {
                POSACCESSPOINT.POSACCESSDISPLAY_POSACCESSPOINT.Add(this);
            }
            if (PosAccessPoint_id != POSACCESSPOINT.Pos_id)
            {
                PosAccessPoint_id = POSACCESSPOINT.Pos_id;
            }
        }
    }

    /// <summary>
    /// The casts check nothing, so a stored byte that matches no defined member of
    /// PosAccessDisplayPositionEnum is returned as an undefined enum value.
    /// </summary>
    [DataMember]
    public PosAccessDisplayPositionEnum Position_t {
        get { 
            return (PosAccessDisplayPositionEnum) Position;
        }
        set { Position = (byte) value;}
    }
}
}
