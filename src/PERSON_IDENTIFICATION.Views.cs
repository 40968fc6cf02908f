/*
 * Adds presentation members to the entity: enum views over the byte Status and
 * EmployeeFunctionality columns, resource-based status texts, fields used only by the UI and left
 * unmapped, and the starting values of the date backing fields that the other part's properties
 * read and write.
 */
using System;
using System.Data.Objects;
using System.Linq.Expressions;
using GaldaRex.Model;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using GaldaRex.Model.Resources;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace GaldaRex.Model
{
    public partial class PERSON_IDENTIFICATION : IW10Entity
    {
        // Status
        public PersonIdentificationStatusEnum StatusEnum_t
        {
            get { return EnumHelper.ByteToEnum<PersonIdentificationStatusEnum>(Status); }
            set { Status = EnumHelper.EnumToByte<PersonIdentificationStatusEnum>(value); }
        }

        public string StatusText_t
        {
            // A disabled item shows the Inactive text whatever Status holds; only an enabled item
            // looks up its status enum as a resource key.
            get { return ItemEnabled ? GaldaRexResource.Resource(StatusEnum_t) : GaldaRexResource.Resource("Inactive"); }
        }

        // ItemEnabled
        public string ItemEnabledText
        {
            get { return ItemEnabled ? GaldaRexResource.Resource("Active") : GaldaRexResource.Resource("Inactive"); }
        }

        // StatusModified
        private DateTime _statusModified = GaldaRexEntities.DEFAULT_DATE;

        // Logic
        public bool ItemSelected_t { get; set; }

        [NotMapped]
        public EmployeeFunctionalityEnum EmployeeFunctionality_t
        {
            // A plain cast, so a stored byte with no matching member comes back as an undefined
            // enum value rather than failing.
            get { return (EmployeeFunctionalityEnum)EmployeeFunctionality; }
            // Every value is stored, None included, so the role can be reset to None.
            set { EmployeeFunctionality = (byte)value; }
        }

        // RecordCreated
        private DateTime _recordCreated = DateTime.Now;

        // RecordModified
        private DateTime _recordModified = DateTime.Now;

    	[NotMapped]
        [Required]
        [MaxLength(200)]
        [DataType(DataType.MultilineText)]
        public string ItemEditedRemark { get; set; }

        /// <summary>
        /// Depends only on the key: a row counts as anonymous when Person_id is null, whether or
        /// not PERSON is loaded.
        /// </summary>
        public bool IsAnonymous { get { return !Person_id.HasValue; } }

    }
}
