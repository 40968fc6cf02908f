/*
 * Holds one student's record for one lesson: presence, two remarks, a deleted flag, audit times
 * and a session id. It also links to its LESSON and STUDENT parents and to child
 * STUDENT_LESSON_LEARNINGTARGET and ACCESS items. Scalar setters raise their _filled flags only
 * while ModelFillCompleted is false. The id setters, together with FixupLESSON and FixupSTUDENT,
 * keep parent ids and parent objects in step. The two child collections are built lazily as
 * FixupCollections, whose CollectionChanged events point each added child back at this record and
 * unlink removed ones.
 */
namespace GaldaRex.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using Newtonsoft.Json;
	
	[Serializable]
	[DataContract(IsReference = true)]
	[DataServiceEntity, DataServiceKey("Student_Lesson_id")]
	public class STUDENT_LESSON : IW10Entity
	{
		private int _student_Lesson_id;
		private int _person_id;
		private int _lesson_id;
		/// <summary>
		/// Remark and RemarkInternal start empty, and their setters turn null into an empty string,
		/// so the getters do not return null.
		/// </summary>
		private string _remark = ""; 
		private bool _present;
		private System.DateTime _recordCreated = DateTime.Now; 
		private System.DateTime _recordModified = DateTime.Now; 
		private Nullable<int> _userSession_id;
		private bool _itemDeleted;
		private string _remarkInternal = ""; 
		
		private LESSON _lESSON;
		private STUDENT _sTUDENT;
		/// <summary>
		/// Backing fields for the child lists stay null until first read through their properties.
		/// </summary>
		private ICollection<STUDENT_LESSON_LEARNINGTARGET> _sTUDENT_LESSON_LEARNINGTARGET;
		private ICollection<ACCESS> _aCCESS;
		
		/// <summary>
		/// Model is initially filled from database.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order = 2)]
		public int Student_Lesson_id
		{
			get
			{
				return _student_Lesson_id;
			}
			set
			{
				_student_Lesson_id = value;
				if (!ModelFillCompleted) Student_Lesson_id_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 3)]
		public bool Student_Lesson_id_filled { get; set; }
		
		[DataMember(Order = 4)]
		[Required]
		public int Person_id
		{
			get
			{
				return _person_id;
			}
			set
			{
				// Unlike the scalar setters, Person_id_filled is raised only when the value
				// changes, so assigning 0 to a new object leaves the flag false. A loaded STUDENT
				// with another id is dropped first, which takes this record out of that student's
				// STUDENT_LESSON collection.
				if (_person_id != value)
				{
					if (STUDENT != null && STUDENT.Person_id != value)
					{
						STUDENT = null;
					}
					_person_id = value;
					if (!ModelFillCompleted) Person_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 5)]
		public bool Person_id_filled { get; set; }
		
		[DataMember(Order = 6)]
		[Required]
		public int Lesson_id
		{
			get
			{
				return _lesson_id;
			}
			set
			{
				// Only a changed value is stored and flagged, and a LESSON with a different id is
				// detached first, the same as for Person_id.
				if (_lesson_id != value)
				{
					if (LESSON != null && LESSON.Lesson_id != value)
					{
						LESSON = null;
					}
					_lesson_id = value;
					if (!ModelFillCompleted) Lesson_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 7)]
		public bool Lesson_id_filled { get; set; }
		
		[DataMember(Order = 8)]
		public bool Present
		{
			get
			{
				return _present;
			}
			set
			{
				_present = value;
				if (!ModelFillCompleted) Present_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 9)]
		public bool Present_filled { get; set; }
		
		[DataMember(Order = 10)]
		[MaxLength(1024)]
		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				// MaxLength(1024) is only an annotation; this setter stores a string of any
				// length.
				if (value != null)
				{
					_remark = value;
				}
				else
				{
					_remark = string.Empty;
				}
				if (!ModelFillCompleted) Remark_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 11)]
		public bool Remark_filled { get; set; }
		
		[DataMember(Order = 12)]
		public System.DateTime RecordCreated
		{
			get
			{
				return _recordCreated;
			}
			set
			{
				_recordCreated = value;
				if (!ModelFillCompleted) RecordCreated_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 13)]
		public bool RecordCreated_filled { get; set; }
		
		[DataMember(Order = 14)]
		public System.DateTime RecordModified
		{
			get
			{
				return _recordModified;
			}
			set
			{
				_recordModified = value;
				if (!ModelFillCompleted) RecordModified_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 15)]
		public bool RecordModified_filled { get; set; }
		
		[DataMember(Order = 16)]
		public Nullable<int> UserSession_id
		{
			get
			{
				return _userSession_id;
			}
			set
			{
				_userSession_id = value;
				if (!ModelFillCompleted) UserSession_id_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 17)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order = 18)]
		public bool ItemDeleted
		{
			get
			{
				return _itemDeleted;
			}
			set
			{
				// Stored as a plain flag; setting it does not remove the record or change its
				// links within this class.
				_itemDeleted = value;
				if (!ModelFillCompleted) ItemDeleted_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 19)]
		public bool ItemDeleted_filled { get; set; }
		
		[DataMember(Order = 20)]
		[MaxLength(1024)]
		public string RemarkInternal
		{
			get
			{
				return _remarkInternal;
			}
			set
			{
				if (value != null)
				{
					_remarkInternal = value;
				}
				else
				{
					_remarkInternal = string.Empty;
				}
				if (!ModelFillCompleted) RemarkInternal_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 21)]
		public bool RemarkInternal_filled { get; set; }
				
		[DataMember(Order = 22)]
		public virtual LESSON LESSON
		{
			get
			{
				return _lESSON;
			}
			set
			{
				if (!ReferenceEquals(_lESSON, value))
				{
					var previousValue = _lESSON;
					_lESSON = value;
					FixupLESSON(previousValue);
				}
			}
		}
				
		[DataMember(Order = 23)]
		public virtual STUDENT STUDENT
		{
			get
			{
				return _sTUDENT;
			}
			set
			{
				if (!ReferenceEquals(_sTUDENT, value))
				{
					var previousValue = _sTUDENT;
					_sTUDENT = value;
					FixupSTUDENT(previousValue);
				}
			}
		}
				
		[DataMember(Order = 24)]
		public virtual ICollection<STUDENT_LESSON_LEARNINGTARGET> STUDENT_LESSON_LEARNINGTARGET
		{
			get
			{
				// Built on first read, so the getter never returns null. The handler is attached
				// at creation, so children added through this collection are linked back at once.
				if (_sTUDENT_LESSON_LEARNINGTARGET == null)
				{
					var newCollection = new FixupCollection<STUDENT_LESSON_LEARNINGTARGET>();
					newCollection.CollectionChanged += FixupSTUDENT_LESSON_LEARNINGTARGET;
					_sTUDENT_LESSON_LEARNINGTARGET = newCollection;
				}
				return _sTUDENT_LESSON_LEARNINGTARGET;
			}
			set
			{
				// Moves the fixup handler from the old collection to the new one. A new value that
				// is not a FixupCollection gets no handler, so its changes are not mirrored onto
				// the children. A null value is replaced by a new empty collection on the next
				// read.
				if (!ReferenceEquals(_sTUDENT_LESSON_LEARNINGTARGET, value))
				{
					var previousValue = _sTUDENT_LESSON_LEARNINGTARGET as FixupCollection<STUDENT_LESSON_LEARNINGTARGET>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupSTUDENT_LESSON_LEARNINGTARGET;
					}
					_sTUDENT_LESSON_LEARNINGTARGET = value;
					var newValue = value as FixupCollection<STUDENT_LESSON_LEARNINGTARGET>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupSTUDENT_LESSON_LEARNINGTARGET;
					}
				}
			}
		}
				
		[DataMember(Order = 25)]
		public virtual ICollection<ACCESS> ACCESS
		{
			get
			{
				if (_aCCESS == null)
				{
					var newCollection = new FixupCollection<ACCESS>();
					newCollection.CollectionChanged += FixupACCESS;
					_aCCESS = newCollection;
				}
				return _aCCESS;
			}
			set
			{
				if (!ReferenceEquals(_aCCESS, value))
				{
					var previousValue = _aCCESS as FixupCollection<ACCESS>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupACCESS;
					}
					_aCCESS = value;
					var newValue = value as FixupCollection<ACCESS>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupACCESS;
					}
				}
			}
		}

		/// <summary>
		/// Detaches this record from the previous lesson's list, first copying a read-only list
		/// into a FixupCollection so Remove can run. It then joins the new lesson's list if absent
		/// and copies its Lesson_id. Setting LESSON to null leaves Lesson_id as it was.
		/// </summary>
		private void FixupLESSON(LESSON previousValue)
		{
			if (previousValue != null && previousValue.STUDENT_LESSON.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_LESSON>();
                foreach (var item in previousValue.STUDENT_LESSON)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_LESSON = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_LESSON.Contains(this))
			{
				previousValue.STUDENT_LESSON.Remove(this);
			}
		
			if (LESSON != null)
			{
				if (!LESSON.STUDENT_LESSON.Contains(this))
				{
					LESSON.STUDENT_LESSON.Add(this);
				}
				if (Lesson_id != LESSON.Lesson_id)
				{
					Lesson_id = LESSON.Lesson_id;
				}
			}
		}
		
		/// <summary>
		/// Same steps as FixupLESSON, applied to the STUDENT parent and Person_id.
		/// </summary>
		private void FixupSTUDENT(STUDENT previousValue)
		{
			if (previousValue != null && previousValue.STUDENT_LESSON.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_LESSON>();
                foreach (var item in previousValue.STUDENT_LESSON)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_LESSON = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_LESSON.Contains(this))
			{
				previousValue.STUDENT_LESSON.Remove(this);
			}
		
			if (STUDENT != null)
			{
				if (!STUDENT.STUDENT_LESSON.Contains(this))
				{
					STUDENT.STUDENT_LESSON.Add(this);
				}
				if (Person_id != STUDENT.Person_id)
				{
					Person_id = STUDENT.Person_id;
				}
			}
		}
		
		/// <summary>
		/// Runs on every change to the learning-target collection. Added items are pointed at this
		/// record. Removed items are unlinked only if they still point here, so an item already
		/// moved to another record keeps its new parent. An event that carries neither list changes
		/// no item.
		/// </summary>
		private void FixupSTUDENT_LESSON_LEARNINGTARGET(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (STUDENT_LESSON_LEARNINGTARGET item in e.NewItems)
				{
					item.STUDENT_LESSON = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (STUDENT_LESSON_LEARNINGTARGET item in e.OldItems)
				{
					if (ReferenceEquals(item.STUDENT_LESSON, this))
					{
						item.STUDENT_LESSON = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Applies the same linking to ACCESS children as FixupSTUDENT_LESSON_LEARNINGTARGET does
		/// to learning targets.
		/// </summary>
		private void FixupACCESS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (ACCESS item in e.NewItems)
				{
					item.STUDENT_LESSON = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (ACCESS item in e.OldItems)
				{
					if (ReferenceEquals(item.STUDENT_LESSON, this))
					{
						item.STUDENT_LESSON = null;
					}
				}
			}
		}
	}
	
}
