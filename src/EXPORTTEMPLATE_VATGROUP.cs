/*
 * Joins one export template to one VAT group and stores an ExportCode for that pair. Each scalar
 * setter assigns its value and, unless ModelFillCompleted is true, sets the matching _filled flag.
 * The foreign-key setters detach a loaded parent whose key differs from the new value. The
 * navigation setters call a Fixup method that moves this entity between the parents'
 * EXPORTTEMPLATE_VATGROUP collections. The Fixup method then writes the parent's key back through
 * the key setter, which keeps that parent because the keys now agree.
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
    /// IsReference=true lets the serializer write the back-references between this entity and its
    /// parents' collections as references, so the object cycle does not make serialization fail.
    /// </summary>
    [Serializable]
    [DataServiceKey("ExportTemplate_VatGroup_id")]
    [DataServiceEntity]
    [DataContract(IsReference=true)]
    public class EXPORTTEMPLATE_VATGROUP: IW10Entity
    {
    
        #region Primitive Properties

  
        /// <summary>
        ///Used for filling entity with values without marking properties as changed. Also used to reject changes on Entities.
        ///</summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted {get;set;}

  
        private int _exportTemplate_VatGroup_id;
        /// <summary>
        /// The flag here is raised on every assignment, including one with the same value.
        /// </summary>
        [DataMember(Order=2)]
        public int ExportTemplate_VatGroup_id
        {
            get { return _exportTemplate_VatGroup_id; }
            set 
			{
                _exportTemplate_VatGroup_id = value;
                if (!ModelFillCompleted)
                {
                    ExportTemplate_VatGroup_id_filled=true;
                    
                }
			}
        }

        [DataMember(Order=3)]
        public bool ExportTemplate_VatGroup_id_filled {get;set;}

    
        private int _exportTemplate_id;
        [DataMember(Order=4)]
        [Required]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set 
			{
                // An unchanged value returns early with no flag change. A different value first
                // detaches a template whose ExportTemplate_id does not match it.
                if(_exportTemplate_id != value)
                {
                    //Explicit IsReadOnly checks for Collections of Parent Entity seems to break when IsReadOnly is invoked from Parent
                    //So simply reset the Parent Entity
                    if (this.EXPORTTEMPLATE != null && this.EXPORTTEMPLATE.ExportTemplate_id != value)
                    {
                        // Setting the parent to null runs FixupEXPORTTEMPLATE, which takes this
                        // entity out of the old template's collection.
                        this.EXPORTTEMPLATE = null;
                    }
                    _exportTemplate_id = value;
                    if (!ModelFillCompleted)
                    {
                        ExportTemplate_id_filled=true;
                        
                    }
                }
			}
        }

        [DataMember(Order=5)]
        public bool ExportTemplate_id_filled {get;set;}

    
        private int _vatGroup_id;
        [DataMember(Order=6)]
        [Required]
        public int VatGroup_id
        {
            get { return _vatGroup_id; }
            set 
			{
                // Same pattern as ExportTemplate_id, applied to the VAT group and its VatGroup_id.
                if(_vatGroup_id != value)
                {
                    //Explicit IsReadOnly checks for Collections of Parent Entity seems to break when IsReadOnly is invoked from Parent
                    //So simply reset the Parent Entity
                    if (this.VATGROUP != null && this.VATGROUP.VatGroup_id != value)
                    {
                        // Detaching runs FixupVATGROUP with the old group, removing this entity
                        // from its EXPORTTEMPLATE_VATGROUP collection.
                        this.VATGROUP = null;
                    }
                    _vatGroup_id = value;
                    if (!ModelFillCompleted)
                    {
                        VatGroup_id_filled=true;
                        
                    }
                }
			}
        }

        [DataMember(Order=7)]
        public bool VatGroup_id_filled {get;set;}

    
		
	/// <summary>
	/// The initializer bypasses the setter, so a new instance starts with an empty code and
	/// ExportCode_filled false.
	/// </summary>
	private string _exportCode = "";
  
        [DataMember(Order=8)]
        [MaxLength(16)]
        public string ExportCode
        {
            get { return _exportCode; }
            set 
			{
                // Null is stored as an empty string, so the getter never returns null; assigning
                // null still raises ExportCode_filled.
                if (value != null)
                {
                    _exportCode = value;
                }
                else
                {
                    _exportCode = String.Empty;
                }
                if(!ModelFillCompleted)
                {
                    ExportCode_filled=true;
                    
                }
			}
        }

        [DataMember(Order=9)]
        public bool ExportCode_filled {get;set;}

    
		
	/// <summary>
	/// Set once at construction without raising RecordCreated_filled; only an explicit assignment
	/// raises it.
	/// </summary>
	private DateTime _recordCreated = DateTime.Now;
  
        [DataMember(Order=10)]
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

        [DataMember(Order=11)]
        public bool RecordCreated_filled {get;set;}

    
		
	private DateTime _recordModified = DateTime.Now;
  
        [DataMember(Order=12)]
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

        [DataMember(Order=13)]
        public bool RecordModified_filled {get;set;}

    
	
  
        ///<summary>
		///Foreign key to the session the Entity was last changed in. Is added as filter on queries to make sure Entities not modified in same sessions are returned (refused) . Used to avoid simultaneous updates/overwrite.
		///</summary>
        private int? _userSession_id;
        [DataMember(Order=14)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set 
			{
                // Null is accepted and counts as an assignment for UserSession_id_filled.
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled=true;
                    
                }
			}
        }

        [DataMember(Order=15)]
        public bool UserSession_id_filled {get;set;}

        #endregion
    
        #region Navigation Properties
    
        #region Properties
        
	
        private VATGROUP _vATGROUP;
        [DataMember(Order=16)]
        public virtual  VATGROUP VATGROUP
        {
            get
            {
                return _vATGROUP;
            }
            set
            {
                // Reassigning the same instance is ignored, so the fixup and its collection edits
                // run only when the reference really changes.
                if (!ReferenceEquals(_vATGROUP, value))
                {
					// The previous group is captured before overwrite because the fixup must
					// detach this entity from it.
					var previousValue = _vATGROUP;
                    _vATGROUP = value;
                    FixupVATGROUP(previousValue);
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
        /// Called after the field already holds the new group. It handles a null previous group on
        /// first assignment and a null current group when the link is being cleared.
        /// </summary>
        private void FixupVATGROUP(VATGROUP previousValue)
        {
            // When the old group's collection reports read-only, it is swapped for a
            // FixupCollection copy so the Remove below can run.
            if (previousValue != null && previousValue.EXPORTTEMPLATE_VATGROUP.IsReadOnly)
            {
                var updatedCollection = new FixupCollection<EXPORTTEMPLATE_VATGROUP>();
                foreach (var item in previousValue.EXPORTTEMPLATE_VATGROUP)
                {
                    updatedCollection.Add(item);
                }
                previousValue.EXPORTTEMPLATE_VATGROUP = updatedCollection;
            }
            // The Remove runs only when the old group still lists this entity.
            if (previousValue != null && previousValue.EXPORTTEMPLATE_VATGROUP.Contains(this))
            {
                previousValue.EXPORTTEMPLATE_VATGROUP.Remove(this);
            }

            if (this.VATGROUP != null)
            {
                // Add only when missing, so repeated fixups leave a single entry in the group's
                // collection.
                if (!this.VATGROUP.EXPORTTEMPLATE_VATGROUP.Contains(this))
                {
                    this.VATGROUP.EXPORTTEMPLATE_VATGROUP.Add(this);
                }
                // Writing through the VatGroup_id setter raises its flag outside a fill. Since the
                // new value equals the group's key, the reset branch there leaves the group in
                // place.
                if (this.VatGroup_id != this.VATGROUP.VatGroup_id)
                {
                    this.VatGroup_id = this.VATGROUP.VatGroup_id;
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupVATGROUP for the template side, working on the template's
        /// EXPORTTEMPLATE_VATGROUP collection and ExportTemplate_id.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            if (previousValue != null && previousValue.EXPORTTEMPLATE_VATGROUP.IsReadOnly)
            {
                var updatedCollection = new FixupCollection<EXPORTTEMPLATE_VATGROUP>();
                foreach (var item in previousValue.EXPORTTEMPLATE_VATGROUP)
                {
                    updatedCollection.Add(item);
                }
                previousValue.EXPORTTEMPLATE_VATGROUP = updatedCollection;
            }
            if (previousValue != null && previousValue.EXPORTTEMPLATE_VATGROUP.Contains(this))
            {
                previousValue.EXPORTTEMPLATE_VATGROUP.Remove(this);
            }

            if (this.EXPORTTEMPLATE != null)
            {
                if (!this.EXPORTTEMPLATE.EXPORTTEMPLATE_VATGROUP.Contains(this))
                {
                    this.EXPORTTEMPLATE.EXPORTTEMPLATE_VATGROUP.Add(this);
                }
                if (this.ExportTemplate_id != this.EXPORTTEMPLATE.ExportTemplate_id)
                {
                    this.ExportTemplate_id = this.EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }
    

        #endregion





        #endregion
    }
}
