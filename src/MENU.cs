/*
 * A menu entry that forms a tree: MENU2 is the parent entry, ParentMenu_id its key, and MENU1 the
 * collection of child entries, with an optional link to an application controller. Keys,
 * references and collections are kept in step three ways. Setting a key drops a reference with a
 * different key. Setting a reference moves this entry between the parents' collections and copies
 * or clears the key. Adding or removing an entry in MENU1 sets or clears that child's MENU2. The
 * shared _settingFK flag stops a fixup from nulling a key while that key's own setter is running.
 * Description_t and Url_t derive display text from Resource and the controller's name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GaldaRex.Model
{
// ReSharper disable InconsistentNaming
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.Data.Services.Common.DataServiceEntityAttribute]
	[System.Data.Services.Common.DataServiceKeyAttribute("Menu_id")]
	public class MENU: IW10Entity
	{
		#region private fields
		private int _menu_id;
		private Nullable<int> _parentMenu_id;
		private Nullable<int> _applicationController_id;
		private string _resource = "";
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;
		private bool _itemDeleted;
		private APPLICATIONCONTROLLER _aPPLICATIONCONTROLLER;
		private ICollection<MENU> _mENU1;
		private MENU _mENU2;
		/// <summary>
		/// A single flag shared by both key setters; it is true only while ParentMenu_id or
		/// ApplicationController_id is being assigned.
		/// </summary>
		private bool _settingFK = false;
	
		#endregion
	
	
		#region Primitive Properties
	
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public bool ModelFillCompleted { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int Menu_id 
		{
			get { return _menu_id; }
			set { _menu_id = value; if(!ModelFillCompleted) {Menu_id_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public bool Menu_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public Nullable<int> ParentMenu_id 
		{
			get { return _parentMenu_id; }
			set
			{
				// Example: MENU2 is menu 3 and ParentMenu_id is set to 7. With _settingFK true,
				// MENU2 is set to null, and FixupMENU2 removes this entry from menu 3's children
				// but skips nulling the key. Then 7 is stored.
				try
				{
					_settingFK = true;
					if (_parentMenu_id != value)
					{
						if (MENU2 != null && MENU2.Menu_id != value)
						{
							MENU2 = null;
						}
						_parentMenu_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					// Runs in finally, so the flag is cleared even if the fixup throws.
					// ParentMenu_id_filled is raised on every assignment before filling completes,
					// even when the value is unchanged.
					if(!ModelFillCompleted) {ParentMenu_id_filled = true;}
				}
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public bool ParentMenu_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public Nullable<int> ApplicationController_id 
		{
			get { return _applicationController_id; }
			set
			{
				try
				{
					_settingFK = true;
					if (_applicationController_id != value)
					{
						// Same guarded pattern as ParentMenu_id, and it uses the same _settingFK
						// flag.
						if (APPLICATIONCONTROLLER != null && APPLICATIONCONTROLLER.ApplicationController_id != value)
						{
							APPLICATIONCONTROLLER = null;
						}
						_applicationController_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted) {ApplicationController_id_filled = true;}
				}
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool ApplicationController_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[System.ComponentModel.DataAnnotations.MaxLength(200)]
		public string Resource 
		{
			get { return _resource; }
			// A null Resource is stored as an empty string, so the getter never returns null.
			set { if (value != null){ _resource = value; } else{ _resource = string.Empty; }; if(!ModelFillCompleted) {Resource_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public bool Resource_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.DateTime RecordCreated 
		{
			get { return _recordCreated; }
			set { _recordCreated = value; if(!ModelFillCompleted) {RecordCreated_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public bool RecordCreated_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.DateTime RecordModified 
		{
			get { return _recordModified; }
			set { _recordModified = value; if(!ModelFillCompleted) {RecordModified_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public bool RecordModified_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public Nullable<int> UserSession_id 
		{
			get { return _userSession_id; }
			set { _userSession_id = value; if(!ModelFillCompleted) {UserSession_id_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public bool UserSession_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public bool ItemDeleted 
		{
			get { return _itemDeleted; }
			set { _itemDeleted = value; if(!ModelFillCompleted) {ItemDeleted_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public bool ItemDeleted_filled { get; set; }
	
		#endregion
		#region Navigation Properties
	
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public virtual APPLICATIONCONTROLLER APPLICATIONCONTROLLER
		{
			get { return _aPPLICATIONCONTROLLER; }
			set
			{
				if (!ReferenceEquals(_aPPLICATIONCONTROLLER, value))
				{
					var previousValue = _aPPLICATIONCONTROLLER;
					_aPPLICATIONCONTROLLER = value;
					FixupAPPLICATIONCONTROLLER(previousValue);
				}
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public virtual ICollection<MENU> MENU1
		{
			get
			{
				// Created lazily with FixupMENU1 subscribed, so adding a child through this
				// collection sets that child's parent.
				if (_mENU1 == null)
				{
					var newCollection = new FixupCollection<MENU>();
					newCollection.CollectionChanged += FixupMENU1;
					_mENU1 = newCollection;
				}
				return _mENU1;
			}
			set
			{
				if (!ReferenceEquals(_mENU1, value))
				{
					// The handler is moved from the old collection to the new one. A collection
					// that is not a FixupCollection gets no handler, so changes to it do not touch
					// the children's MENU2.
					var previousValue = _mENU1 as FixupCollection<MENU>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupMENU1;
					}
					_mENU1 = value;
					var newValue = value as FixupCollection<MENU>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupMENU1;
					}
				}
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public virtual MENU MENU2
		{
			get { return _mENU2; }
			set
			{
				if (!ReferenceEquals(_mENU2, value))
				{
					var previousValue = _mENU2;
					_mENU2 = value;
					FixupMENU2(previousValue);
				}
			}
		}
	
		#endregion
		#region Association Fixup
	
		private void FixupAPPLICATIONCONTROLLER(APPLICATIONCONTROLLER previousValue)
		{
			// A read-only menu collection on the old controller is replaced by a writable copy so
			// this entry can be removed from it.
			if (previousValue != null && previousValue.MENU.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<MENU>();
				foreach (var item in previousValue.MENU)
				{
					collectionCopy.Add(item);
				}
				previousValue.MENU = collectionCopy;
			}

			if (previousValue != null && previousValue.MENU.Contains(this))
			{
				previousValue.MENU.Remove(this);
			}

			if (APPLICATIONCONTROLLER != null)
			{
				if (!APPLICATIONCONTROLLER.MENU.Contains(this))
				{
					APPLICATIONCONTROLLER.MENU.Add(this);
				}
	
				if (ApplicationController_id != APPLICATIONCONTROLLER.ApplicationController_id)
				{
					ApplicationController_id = APPLICATIONCONTROLLER.ApplicationController_id;
				}
			}
			else if (!_settingFK)
			{
				// Reached only when the reference is cleared directly rather than by the key
				// setter; the key then follows the reference to null.
				ApplicationController_id = null ;
			}
		}
	
		private void FixupMENU1(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Each added child gets this entry as its parent. Its FixupMENU2 then finds itself
			// already in MENU1 through the Contains check and does not add itself again.
			if (e.NewItems != null)
			{
				foreach (MENU item in e.NewItems)
				{
					item.MENU2 = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (MENU item in e.OldItems)
				{
					// A removed child is detached only if it still points here, so a child already
					// moved to another parent keeps its new parent.
					if (ReferenceEquals(item.MENU2, this))
					{
						item.MENU2 = null;
					}
				}
			}
		}
	
		private void FixupMENU2(MENU previousValue)
		{
			if (previousValue != null && previousValue.MENU1.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<MENU>();
				foreach (var item in previousValue.MENU1)
				{
					collectionCopy.Add(item);
				}
				previousValue.MENU1 = collectionCopy;
			}

			if (previousValue != null && previousValue.MENU1.Contains(this))
			{
				previousValue.MENU1.Remove(this);
			}

			if (MENU2 != null)
			{
				if (!MENU2.MENU1.Contains(this))
				{
					MENU2.MENU1.Add(this);
				}
	
				// The key is copied from the parent. The ParentMenu_id setter sees that MENU2
				// already matches and keeps the reference.
				if (ParentMenu_id != MENU2.Menu_id)
				{
					ParentMenu_id = MENU2.Menu_id;
				}
			}
			else if (!_settingFK)
			{
				ParentMenu_id = null ;
			}
		}

	
		#endregion

        [NotMapped]
        public string Description_t
        {
            get
            {
                // Falls back from Resource to the controller name, then to "no description". A
                // controller whose name is an empty string yields an empty description, because
                // only null is tested here.
                if (!string.IsNullOrEmpty(Resource)) return Resource;
                return APPLICATIONCONTROLLER != null && APPLICATIONCONTROLLER.ControllerName != null ? APPLICATIONCONTROLLER.ControllerName : "no description";
            }
        }

		/// <summary>
		/// Unlike Description_t, an empty controller name is treated like a missing controller, and
		/// either case gives an empty string.
		/// </summary>
		[NotMapped]
		public string Url_t => APPLICATIONCONTROLLER != null && !string.IsNullOrEmpty(APPLICATIONCONTROLLER.ControllerName) ? APPLICATIONCONTROLLER.ControllerName : string.Empty;
	}
// ReSharper restore InconsistentNaming	
}
