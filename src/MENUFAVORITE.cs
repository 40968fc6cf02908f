/*
 * Defines the MENUFAVORITE entity, which ties a Person_id and an ApplicationController_id to a
 * display order, audit timestamps and an optional session id, and is exposed as a data contract
 * and data-service entity. While ModelFillCompleted is false, each scalar setter also raises a
 * matching _filled flag, so callers can tell which fields were assigned while the object was being
 * populated. The foreign-key ids and the two navigation properties are kept in step. Setting a
 * navigation property moves this object from the old parent's MENUFAVORITE collection to the new
 * one and copies the parent's id. Changing an id so it no longer matches the attached parent
 * detaches that parent. Two unmapped read-only properties derive text from the attached
 * controller.
 */
using System;
using System.Data.Services.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceKey("MenuFavorite_id")]
    [DataServiceEntity]
    public class MENUFAVORITE : IW10Entity
    {
      /// <summary>
      /// Gate for every _filled flag below: while false, each scalar assignment marks its field as
      /// filled; once true, assignments change only the value. Nothing in this class resets the
      /// flags to false.
      /// </summary>
      [DataMember(Order = 1)]
      public bool ModelFillCompleted { get; set; } 

      [DataMember(Order = 2)]
      public int MenuFavorite_id {
              get { return _menuFavorite_id; }
              set
              {
                 _menuFavorite_id = value;

                 // For example, assigning 5 before ModelFillCompleted is set stores 5 and sets
                 // MenuFavorite_id_filled to true. Assigning it afterwards stores the value and
                 // leaves the flag as it was.
                 if (!ModelFillCompleted)
                 {
                        MenuFavorite_id_filled = true;
                 }
              }
      }
      private int _menuFavorite_id;

      [DataMember(Order = 3)]
      public bool MenuFavorite_id_filled { get; set; } 

      [DataMember(Order = 4)]
      public bool ItemDeleted {
              get { return _itemDeleted; }
              set
              {
                 _itemDeleted = value;

                 if (!ModelFillCompleted)
                 {
                        ItemDeleted_filled = true;
                 }
              }
      }
      private bool _itemDeleted;

      [DataMember(Order = 5)]
      public bool ItemDeleted_filled { get; set; } 

      [DataMember(Order = 6)]
      [Required]
      public int Person_id {
              get { return _person_id; }
              set
              {
                 // The whole body runs only on a real change. Assigning the current value, such as
                 // 0 to a new object, neither detaches anything nor sets Person_id_filled.
                 if (_person_id != value)
                 {
                     // A mismatched attached user is dropped; going through the APPLICATIONUSER
                     // setter also removes this object from that user's MENUFAVORITE collection.
                     if (this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
                     {
                         this.APPLICATIONUSER = null;
                     }

                     _person_id = value;

                     if (!ModelFillCompleted)
                     {
                        Person_id_filled = true;
                     }
                 }
              }
      }
      private int _person_id;

      [DataMember(Order = 7)]
      public bool Person_id_filled { get; set; } 

      [DataMember(Order = 8)]
      [Required]
      public int ApplicationController_id {
              get { return _applicationController_id; }
              set
              {
                 // Same change-only rule as Person_id: re-assigning the current id leaves both the
                 // navigation property and ApplicationController_id_filled untouched.
                 if (_applicationController_id != value)
                 {
                     // Clearing the navigation runs FixupAPPLICATIONCONTROLLER, which takes this
                     // object out of the old controller's collection before the new id is stored.
                     if (this.APPLICATIONCONTROLLER != null && this.APPLICATIONCONTROLLER.ApplicationController_id != value)
                     {
                         this.APPLICATIONCONTROLLER = null;
                     }

                     _applicationController_id = value;

                     if (!ModelFillCompleted)
                     {
                        ApplicationController_id_filled = true;
                     }
                 }
              }
      }
      private int _applicationController_id;

      [DataMember(Order = 9)]
      public bool ApplicationController_id_filled { get; set; } 

      [DataMember(Order = 10)]
      public int DisplayOrder {
              get { return _displayOrder; }
              set
              {
                 _displayOrder = value;

                 if (!ModelFillCompleted)
                 {
                        DisplayOrder_filled = true;
                 }
              }
      }
      private int _displayOrder;

      [DataMember(Order = 11)]
      public bool DisplayOrder_filled { get; set; } 

      [DataMember(Order = 12)]
      public int DisplayOrderComputed {
              get { return _displayOrderComputed; }
              set
              {
                 _displayOrderComputed = value;

                 if (!ModelFillCompleted)
                 {
                        DisplayOrderComputed_filled = true;
                 }
              }
      }
      private int _displayOrderComputed;

      [DataMember(Order = 13)]
      public bool DisplayOrderComputed_filled { get; set; } 

      /// <summary>
      /// Defaults to local construction time, so a fresh object carries a timestamp while
      /// RecordCreated_filled stays false until the setter is used.
      /// </summary>
      private DateTime _recordCreated = DateTime.Now;

      [DataMember(Order = 14)]
      public DateTime RecordCreated {
              get { return _recordCreated; }
              set
              {
                 _recordCreated = value;

                 if (!ModelFillCompleted)
                 {
                        RecordCreated_filled = true;
                 }
              }
      }

      [DataMember(Order = 15)]
      public bool RecordCreated_filled { get; set; } 

      /// <summary>
      /// Initialized the same way as _recordCreated; the setter does not update it automatically on
      /// other changes.
      /// </summary>
      private DateTime _recordModified = DateTime.Now;

      [DataMember(Order = 16)]
      public DateTime RecordModified {
              get { return _recordModified; }
              set
              {
                 _recordModified = value;

                 if (!ModelFillCompleted)
                 {
                        RecordModified_filled = true;
                 }
              }
      }

      [DataMember(Order = 17)]
      public bool RecordModified_filled { get; set; } 

      /// <summary>
      /// Nullable, so null is a legitimate assigned value and still marks UserSession_id_filled
      /// during filling.
      /// </summary>
      [DataMember(Order = 18)]
      public int? UserSession_id {
              get { return _userSession_id; }
              set
              {
                 _userSession_id = value;

                 if (!ModelFillCompleted)
                 {
                        UserSession_id_filled = true;
                 }
              }
      }
      private int? _userSession_id;

      [DataMember(Order = 19)]
      public bool UserSession_id_filled { get; set; } 

      private APPLICATIONCONTROLLER _aPPLICATIONCONTROLLER;
      [DataMember(Order = 20)]
      public virtual APPLICATIONCONTROLLER APPLICATIONCONTROLLER
      {
            get { return _aPPLICATIONCONTROLLER; }
            set
            {
                // Re-assigning the same instance skips the fixup, so the collection and id are not
                // touched again.
                if (!ReferenceEquals(_aPPLICATIONCONTROLLER, value))
                {
                    var previousValue = _aPPLICATIONCONTROLLER;
                    _aPPLICATIONCONTROLLER = value;
                    FixupAPPLICATIONCONTROLLER(previousValue);
                }
            }
      }

      private APPLICATIONUSER _aPPLICATIONUSER;
      [DataMember(Order = 21)]
      public virtual APPLICATIONUSER APPLICATIONUSER
      {
            get { return _aPPLICATIONUSER; }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
      }

      private void FixupAPPLICATIONCONTROLLER(APPLICATIONCONTROLLER previousValue)
      {
          // A read-only collection on the old parent is swapped for a writable FixupCollection
          // copy with the same items, so the Remove below can succeed.
          if (previousValue != null && previousValue.MENUFAVORITE.IsReadOnly)
          {
              var oldCollection = new FixupCollection<MENUFAVORITE>();
              foreach (var item in previousValue.MENUFAVORITE)
              {
                  oldCollection.Add(item);
              }

              previousValue.MENUFAVORITE = oldCollection;
          }

          if (previousValue != null && previousValue.MENUFAVORITE.Contains(this))
          {
              previousValue.MENUFAVORITE.Remove(this);
          }

          // With null assigned, the object is only removed from the old parent and
          // ApplicationController_id keeps its last value.
          if (APPLICATIONCONTROLLER != null)
          {
              if (!APPLICATIONCONTROLLER.MENUFAVORITE.Contains(this))
              {
                  APPLICATIONCONTROLLER.MENUFAVORITE.Add(this);
              }

              // Example: attaching a controller whose id is 7 while ApplicationController_id is 3
              // first adds this object to its collection, then sets the id to 7. The id setter
              // sees the attached controller already has 7, so it keeps the navigation and does
              // not recurse.
              if (ApplicationController_id != APPLICATIONCONTROLLER.ApplicationController_id)
              {
                  ApplicationController_id = APPLICATIONCONTROLLER.ApplicationController_id;
              }
          }
      }

      private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
      {
          // Same writable-copy step as in FixupAPPLICATIONCONTROLLER, applied to the old user's
          // collection.
          if (previousValue != null && previousValue.MENUFAVORITE.IsReadOnly)
          {
              var oldCollection = new FixupCollection<MENUFAVORITE>();
              foreach (var item in previousValue.MENUFAVORITE)
              {
                  oldCollection.Add(item);
              }

              previousValue.MENUFAVORITE = oldCollection;
          }

          if (previousValue != null && previousValue.MENUFAVORITE.Contains(this))
          {
              previousValue.MENUFAVORITE.Remove(this);
          }

          if (APPLICATIONUSER != null)
          {
              if (!APPLICATIONUSER.MENUFAVORITE.Contains(this))
              {
                  APPLICATIONUSER.MENUFAVORITE.Add(this);
              }

              // Copying Person_id through its setter also marks Person_id_filled when the fill is
              // not yet completed; the setter keeps the user because the ids now match.
              if (Person_id != APPLICATIONUSER.Person_id)
              {
                  Person_id = APPLICATIONUSER.Person_id;
              }
          }
      }

      #region Unmapped properties
      /// <summary>
      /// Computed on each read and excluded from the database mapping.
      /// </summary>
      [NotMapped]
      public string Description_t
      {
          get
          {
              // Null when no controller is attached, so Url_t then gives an empty string.
              return APPLICATIONCONTROLLER?.ControllerName;
          }
      }
      [NotMapped]
      public string Url_t
      {
          get
          {
              // A null or empty controller name gives an empty string; otherwise the name is
              // returned unchanged, since the format string only inserts it.
              if (!string.IsNullOrEmpty(Description_t))
              {
                  return string.Format("{0}", Description_t);
              }
              return string.Empty;
          }
      }
      #endregion Unmapped properties

    }
}
