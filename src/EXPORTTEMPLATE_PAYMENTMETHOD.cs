/*
 * Joins one export template to one payment method and keeps both sides of each link consistent in
 * memory. Every scalar setter stores its value and, unless ModelFillCompleted is true, raises the
 * matching _filled flag. The two foreign-key setters detach a loaded parent whose key no longer
 * matches. The two navigation setters hand off to a Fixup method. It moves this entity from the
 * old parent's collection to the new one, then copies the parent's key back through the key
 * setter. That copy passes a key equal to the parent's own, so the key setter keeps the new parent
 * and the two paths do not undo each other.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write object references, so the cycle
    /// between this entity and the parent collections that list it serializes instead of failing.
    /// </summary>
    [Serializable]
    [DataServiceKey("ExportTemplate_PaymentMethod_id")]
    [DataServiceEntity]
    [DataContract(IsReference=true)]
    public class EXPORTTEMPLATE_PAYMENTMETHOD: IW10Entity
    {
    
        #region Primitive Properties

  
        /// <summary>
        ///Used for filling entity with values without marking properties as changed. Also used to reject changes on Entities.
        ///</summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted {get;set;}

  
        private int _exportTemplate_PaymentMethod_id;
        /// <summary>
        /// The primary-key setter raises its flag on every assignment, even when the value is
        /// unchanged, unlike the two foreign-key setters below.
        /// </summary>
        [DataMember(Order=2)]
        public int ExportTemplate_PaymentMethod_id
        {
            get { return _exportTemplate_PaymentMethod_id; }
            set 
			{
                _exportTemplate_PaymentMethod_id = value;
                if (!ModelFillCompleted)
                {
                    ExportTemplate_PaymentMethod_id_filled=true;
                    
                }
			}
        }

        [DataMember(Order=3)]
        public bool ExportTemplate_PaymentMethod_id_filled {get;set;}

    
        private int _exportTemplate_id;
        /// <summary>
        /// Required is a validation annotation only; the setter itself accepts any int, including
        /// zero.
        /// </summary>
        [DataMember(Order=4)]
        [Required]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set 
			{
                // Assigning the current value does nothing, so the flag is not raised and a loaded
                // parent is kept; for example setting 5 when the key is already 5 changes nothing.
                if(_exportTemplate_id != value)
                {
                    //Explicit IsReadOnly checks for Collections of Parent Entity seems to break when IsReadOnly is invoked from Parent
                    //So simply reset the Parent Entity
                    if (this.EXPORTTEMPLATE != null && this.EXPORTTEMPLATE.ExportTemplate_id != value)
                    {
                        // Clearing the parent runs FixupEXPORTTEMPLATE, which removes this entity
                        // from the old template's collection before the new key is stored.
                        this.EXPORTTEMPLATE = null;
                    }
                    _exportTemplate_id = value;
                    // Only a real change reaches this point, so the flag means the key differed
                    // from its previous value.
                    if (!ModelFillCompleted)
                    {
                        ExportTemplate_id_filled=true;
                        
                    }
                }
			}
        }

        [DataMember(Order=5)]
        public bool ExportTemplate_id_filled {get;set;}

    
        private int _paymentMethod_id;
        [DataMember(Order=6)]
        [Required]
        public int PaymentMethod_id
        {
            get { return _paymentMethod_id; }
            set 
			{
                // Same rule as ExportTemplate_id: an unchanged value is ignored, and a parent
                // whose PaymentMethod_id differs from the new value is detached first.
                if(_paymentMethod_id != value)
                {
                    //Explicit IsReadOnly checks for Collections of Parent Entity seems to break when IsReadOnly is invoked from Parent
                    //So simply reset the Parent Entity
                    if (this.PAYMENTMETHOD != null && this.PAYMENTMETHOD.PaymentMethod_id != value)
                    {
                        this.PAYMENTMETHOD = null;
                    }
                    _paymentMethod_id = value;
                    if (!ModelFillCompleted)
                    {
                        PaymentMethod_id_filled=true;
                        
                    }
                }
			}
        }

        [DataMember(Order=7)]
        public bool PaymentMethod_id_filled {get;set;}

    
		
	/// <summary>
	/// The field initializer bypasses the setter, so a new instance holds its construction time
	/// while RecordCreated_filled stays false until the property is assigned.
	/// </summary>
	private DateTime _recordCreated = DateTime.Now;
  
        [DataMember(Order=8)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set 
			{
                _recordCreated = value;
                if(!ModelFillCompleted)
                {
                    RecordCreated_filled=true;
                    
                }
			}
        }

        [DataMember(Order=9)]
        public bool RecordCreated_filled {get;set;}

    
		
	private DateTime _recordModified = DateTime.Now;
  
        [DataMember(Order=10)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set 
			{
                _recordModified = value;
                if(!ModelFillCompleted)
                {
                    RecordModified_filled=true;
                    
                }
			}
        }

        [DataMember(Order=11)]
        public bool RecordModified_filled {get;set;}

    
	
  
        ///<summary>
		///Foreign key to the session the Entity was last changed in. Is added as filter on queries to make sure Entities not modified in same sessions are returned (refused) . Used to avoid simultaneous updates/overwrite.
		///</summary>
        private int? _userSession_id;
        /// <summary>
        /// Nullable, so assigning null is an ordinary assignment and still raises
        /// UserSession_id_filled.
        /// </summary>
        [DataMember(Order=12)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set 
			{
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled=true;
                    
                }
			}
        }

        [DataMember(Order=13)]
        public bool UserSession_id_filled {get;set;}

    
        /// <summary>
        /// Defaults to false; assigning false explicitly still raises ItemEnabled_filled, so the
        /// flag records the assignment, not a change.
        /// </summary>
        private bool _itemEnabled;
        [DataMember(Order=14)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set 
			{
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled=true;
                    
                }
			}
        }

        [DataMember(Order=15)]
        public bool ItemEnabled_filled {get;set;}

        #endregion
    
        #region Navigation Properties
    
        #region Properties
        
	
        private PAYMENTMETHOD _pAYMENTMETHOD;
        [DataMember(Order=16)]
        public virtual  PAYMENTMETHOD PAYMENTMETHOD
        {
            get
            {
                return _pAYMENTMETHOD;
            }
            set
            {
                // Assigning the instance already held skips the fixup, so no collection is
                // touched.
                if (!ReferenceEquals(_pAYMENTMETHOD, value))
                {
					// The old reference is kept because the fixup needs it to detach this entity
					// from the previous parent.
					var previousValue = _pAYMENTMETHOD;
                    _pAYMENTMETHOD = value;
                    FixupPAYMENTMETHOD(previousValue);
                }
            }
        }
		
	
        private EXPORTTEMPLATE _eXPORTTEMPLATE;
        [DataMember(Order=17)]
        public virtual  EXPORTTEMPLATE EXPORTTEMPLATE
        {
            get
            {
                return _eXPORTTEMPLATE;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTTEMPLATE, value))
                {
					var previousValue = _eXPORTTEMPLATE;
                    _eXPORTTEMPLATE = value;
                    FixupEXPORTTEMPLATE(previousValue);
                }
            }
        }
		
	
        #endregion


        #region eXtension Points


        #endregion

        #region DependencyFixup

    
        /// <summary>
        /// Runs after the field already holds the new parent. previousValue is null when there was
        /// none, and this.PAYMENTMETHOD is null when the link is being cleared.
        /// </summary>
        private void FixupPAYMENTMETHOD(PAYMENTMETHOD previousValue)
        {
            // A read-only collection on the old parent is replaced by a new FixupCollection
            // holding the same items, so the Remove below can run.
            if (previousValue != null && previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.IsReadOnly)
            {
                var updatedCollection = new FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>();
                foreach (var item in previousValue.EXPORTTEMPLATE_PAYMENTMETHOD)
                {
                    updatedCollection.Add(item);
                }
                previousValue.EXPORTTEMPLATE_PAYMENTMETHOD = updatedCollection;
            }
            // The Contains check skips the detach when the old parent no longer lists this entity.
            if (previousValue != null && previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.Contains(this))
            {
                previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.Remove(this);
            }

            if (this.PAYMENTMETHOD != null)
            {
                // The Contains check keeps a second copy of this entity out of the new parent's
                // collection.
                if (!this.PAYMENTMETHOD.EXPORTTEMPLATE_PAYMENTMETHOD.Contains(this))
                {
                    this.PAYMENTMETHOD.EXPORTTEMPLATE_PAYMENTMETHOD.Add(this);
                }
                // Going through the PaymentMethod_id setter rather than the field raises
                // PaymentMethod_id_filled when not filling. The value equals the parent's own key,
                // so the setter's reset branch leaves the parent just assigned.
                if (this.PaymentMethod_id != this.PAYMENTMETHOD.PaymentMethod_id)
                {
                    this.PaymentMethod_id = this.PAYMENTMETHOD.PaymentMethod_id;
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPAYMENTMETHOD for the template side, using the template's
        /// EXPORTTEMPLATE_PAYMENTMETHOD collection and ExportTemplate_id.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            if (previousValue != null && previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.IsReadOnly)
            {
                var updatedCollection = new FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>();
                foreach (var item in previousValue.EXPORTTEMPLATE_PAYMENTMETHOD)
                {
                    updatedCollection.Add(item);
                }
                previousValue.EXPORTTEMPLATE_PAYMENTMETHOD = updatedCollection;
            }
            if (previousValue != null && previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.Contains(this))
            {
                previousValue.EXPORTTEMPLATE_PAYMENTMETHOD.Remove(this);
            }

            if (this.EXPORTTEMPLATE != null)
            {
                if (!this.EXPORTTEMPLATE.EXPORTTEMPLATE_PAYMENTMETHOD.Contains(this))
                {
                    this.EXPORTTEMPLATE.EXPORTTEMPLATE_PAYMENTMETHOD.Add(this);
                }
                if (this.ExportTemplate_id != this.EXPORTTEMPLATE.ExportTemplate_id)
                {
                    this.ExportTemplate_id = this.EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }
    

        #endregion



		
        /// <summary>
        /// Read-only view of PaymentMethod_id as an enum; it has no setter, so changes go through
        /// the key.
        /// </summary>
        public PaymentMethodEnum PaymentMethod_t
        {
            get
            {
                // The cast does no range check: an id with no matching PaymentMethodEnum member
                // comes back as that numeric value instead of failing.
                return (PaymentMethodEnum) this.PaymentMethod_id;
            }
        }









    #endregion
    }
}
