/*
 * Holds one row tying an ACCESSSOLD record to a STUDENT_STUDENTGROUP record, with audit times and
 * a session id. Scalar setters raise their _filled flags while ModelFillCompleted is false. Each
 * of the two required ids is kept in step with its navigation object. A changed id detaches a
 * parent whose id differs. Assigning a parent runs a Fixup method that moves this row between the
 * parents' STUDENT_STUDENTGROUP_ACCESSSOLD collections and copies the parent's id in.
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
	[DataServiceEntity, DataServiceKey("Student_StudentGroup_AccessSold_id")]
	public class STUDENT_STUDENTGROUP_ACCESSSOLD : IW10Entity
	{
		private int _student_StudentGroup_AccessSold_id;
		private int _accessSold_id;
		private int _student_StudentGroup_id;
		/// <summary>
		/// Both audit times default to the clock time at construction; loading or assigning a value
		/// replaces them and marks them filled.
		/// </summary>
		private System.DateTime _recordCreated = DateTime.Now; 
		private System.DateTime _recordModified = DateTime.Now; 
		private Nullable<int> _userSession_id;
		
		private ACCESSSOLD _aCCESSSOLD;
		private STUDENT_STUDENTGROUP _sTUDENT_STUDENTGROUP;
		
		/// <summary>
		/// Model is initially filled from database.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order = 2)]
		public int Student_StudentGroup_AccessSold_id
		{
			get
			{
				return _student_StudentGroup_AccessSold_id;
			}
			set
			{
				// The key setter stores and flags every assignment, even one that repeats the
				// current value.
				_student_StudentGroup_AccessSold_id = value;
				if (!ModelFillCompleted) Student_StudentGroup_AccessSold_id_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 3)]
		public bool Student_StudentGroup_AccessSold_id_filled { get; set; }
		
		[DataMember(Order = 4)]
		[Required]
		public int AccessSold_id
		{
			get
			{
				return _accessSold_id;
			}
			set
			{
				// The flag is raised only for a real change. A mismatched ACCESSSOLD is set to
				// null first, which removes this row from its collection. When FixupACCESSSOLD
				// writes an id equal to the new parent's, that parent is kept.
				if (_accessSold_id != value)
				{
					if (ACCESSSOLD != null && ACCESSSOLD.AccessSold_id != value)
					{
						ACCESSSOLD = null;
					}
					_accessSold_id = value;
					if (!ModelFillCompleted) AccessSold_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 5)]
		public bool AccessSold_id_filled { get; set; }
		
		[DataMember(Order = 6)]
		[Required]
		public int Student_StudentGroup_id
		{
			get
			{
				return _student_StudentGroup_id;
			}
			set
			{
				if (_student_StudentGroup_id != value)
				{
					// Follows the same rule for the group link. For example, a
					// STUDENT_STUDENTGROUP with id 12 and a new value of 15 clears the object,
					// then stores 15.
					if (STUDENT_STUDENTGROUP != null && STUDENT_STUDENTGROUP.Student_StudentGroup_id != value)
					{
						STUDENT_STUDENTGROUP = null;
					}
					_student_StudentGroup_id = value;
					if (!ModelFillCompleted) Student_StudentGroup_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 7)]
		public bool Student_StudentGroup_id_filled { get; set; }
		
		[DataMember(Order = 8)]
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
		[DataMember(Order = 9)]
		public bool RecordCreated_filled { get; set; }
		
		[DataMember(Order = 10)]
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
		[DataMember(Order = 11)]
		public bool RecordModified_filled { get; set; }
		
		[DataMember(Order = 12)]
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
		[DataMember(Order = 13)]
		public bool UserSession_id_filled { get; set; }
				
		[DataMember(Order = 14)]
		public virtual ACCESSSOLD ACCESSSOLD
		{
			get
			{
				return _aCCESSSOLD;
			}
			set
			{
				// Reassigning the same instance is ignored. The field is written before the fixup,
				// so the fixup sees the new parent as ACCESSSOLD.
				if (!ReferenceEquals(_aCCESSSOLD, value))
				{
					var previousValue = _aCCESSSOLD;
					_aCCESSSOLD = value;
					FixupACCESSSOLD(previousValue);
				}
			}
		}
				
		[DataMember(Order = 15)]
		public virtual STUDENT_STUDENTGROUP STUDENT_STUDENTGROUP
		{
			get
			{
				return _sTUDENT_STUDENTGROUP;
			}
			set
			{
				if (!ReferenceEquals(_sTUDENT_STUDENTGROUP, value))
				{
					var previousValue = _sTUDENT_STUDENTGROUP;
					_sTUDENT_STUDENTGROUP = value;
					FixupSTUDENT_STUDENTGROUP(previousValue);
				}
			}
		}

		private void FixupACCESSSOLD(ACCESSSOLD previousValue)
		{
			// A read-only list on the old parent is swapped for a FixupCollection copy, so this
			// row can be removed from it.
			if (previousValue != null && previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>();
                foreach (var item in previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.Contains(this))
			{
				previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.Remove(this);
			}
		
			// Setting ACCESSSOLD to null stops after the removal, so AccessSold_id keeps its last
			// value.
			if (ACCESSSOLD != null)
			{
				if (!ACCESSSOLD.STUDENT_STUDENTGROUP_ACCESSSOLD.Contains(this))
				{
					ACCESSSOLD.STUDENT_STUDENTGROUP_ACCESSSOLD.Add(this);
				}
				if (AccessSold_id != ACCESSSOLD.AccessSold_id)
				{
					AccessSold_id = ACCESSSOLD.AccessSold_id;
				}
			}
		}
		
		/// <summary>
		/// Same steps as FixupACCESSSOLD, applied to the group parent and Student_StudentGroup_id.
		/// </summary>
		private void FixupSTUDENT_STUDENTGROUP(STUDENT_STUDENTGROUP previousValue)
		{
			if (previousValue != null && previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>();
                foreach (var item in previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.Contains(this))
			{
				previousValue.STUDENT_STUDENTGROUP_ACCESSSOLD.Remove(this);
			}
		
			if (STUDENT_STUDENTGROUP != null)
			{
				if (!STUDENT_STUDENTGROUP.STUDENT_STUDENTGROUP_ACCESSSOLD.Contains(this))
				{
					STUDENT_STUDENTGROUP.STUDENT_STUDENTGROUP_ACCESSSOLD.Add(this);
				}
				if (Student_StudentGroup_id != STUDENT_STUDENTGROUP.Student_StudentGroup_id)
				{
					// The id is copied through the Student_StudentGroup_id setter, which raises
					// its _filled flag while ModelFillCompleted is false and keeps the new parent
					// because the ids now match.
					Student_StudentGroup_id = STUDENT_STUDENTGROUP.Student_StudentGroup_id;
				}
			}
		}
	}
	
}
