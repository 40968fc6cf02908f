/*
 * Flattens a person identification into a data-contract object for the web app. It is built either
 * from the find-or-create stored procedure result or from a PERSON_IDENTIFICATION entity with its
 * IDENTIFICATION, PERSON and ACCESSSOLD navigations. Both constructors copy identifiers, numbers,
 * status and amounts, and project each sold access into a JsonAccessSold array. Read-only
 * properties then derive display text from the copied values: localized result messages, separate
 * lists of active and inactive accesses, the registers in use, the deposit text and the number to
 * show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Create this class ditcionally for web app usage. The SP_FINDORCREATEPERSON_IDENTIFICATION_Result table value type is not deserializable by js
    /// </summary>
    [DataContract]
    public class JsonPersonIdentification
    {
        [DataMember]
        public Int32? Person_Identification_id { get; set; }
        [DataMember]
        public FindPersonIdentificationResultEnum Result { get; set; }
        [DataMember]
        public Int32? Person_id { get; set; }
        [DataMember]
        public PersonIdentificationStatusEnum Status { get; set; }
        [DataMember]
        public Boolean Enabled { get; set; }
        [DataMember]
        public Int32? Identification_id { get; set; }
        [DataMember]
        public String InternalNumber { get; set; }
        [DataMember]
        public String ExternalNumber { get; set; }
        [DataMember]
        public Decimal? DebitValue { get; set; }
        [DataMember]
        public IdentificationTypeEnum IdentificationType { get; set; }
        [DataMember]
        public EmployeeFunctionalityEnum EmployeeFunctionality { get; set; }
        [DataMember]
        public IdentificationFunctionalityEnum ExpectedIdentificationFunctionality { get; set; }
        [DataMember]
        public IdentificationFunctionalityEnum ActualIdentificationFunctionality { get; set; }
        [DataMember]
        public String FullName_t { get; set; }
        [DataMember]
        public string Number_t { get; set; }
        [DataMember]
        public String StatusText_t { get; set; }
        [DataMember]
        public Decimal? DepositValue { get; set; }
        [DataMember]
        public Boolean ItemSelected_t { get; set; }
        [DataMember]
        public IEnumerable<JsonAccessSold> AccessSold { get; set; }
        /// <summary>
        /// These filters read AccessSold, so it must be set first; both constructors that take an
        /// argument always set it to an array.
        /// </summary>
        public IEnumerable<JsonAccessSold> ActiveAccessSold { get { return AccessSold.Where(a => a.Status == AccessSoldStatusEnum.Active); } }
        /// <summary>
        /// Consumed, expired and inactive accesses count as inactive. A status that is neither
        /// Active nor one of these three appears in neither list.
        /// </summary>
        public IEnumerable<JsonAccessSold> InactiveAccessSold { get { return AccessSold.Where(a => a.Status.In(AccessSoldStatusEnum.Consumed, AccessSoldStatusEnum.Expired, AccessSoldStatusEnum.Inactive)); } }
        /// <summary>
        /// Only active accesses contribute register descriptions, joined with a comma and a space.
        /// </summary>
        public String AccessSoldRegisters { get { return ActiveAccessSold.Select(a => a.RegisterDescription).JoinString(", "); } }

        public String ResultString
        {
            get
            {
                // Templates are filled with String.Replace on the literal "{0}" and "{1}" markers,
                // so braces inside a person's name are not read as format items.
                switch (this.Result)
                {
                    // New and Existing are the successful outcomes (see ResultValid) and need no
                    // message.
                    case FindPersonIdentificationResultEnum.New:
                    case FindPersonIdentificationResultEnum.Existing:
                        return String.Empty;
                    case FindPersonIdentificationResultEnum.ExistingNotAllowed:
                        {
                            var expected = String.Empty;
                            // A customer card that turns out to be an employee card is described
                            // by the functionality name alone. Every other case uses the
                            // IdentificationFor text, which names the actual functionality and the
                            // holder, FullName_t.
                            if (this.ExpectedIdentificationFunctionality == IdentificationFunctionalityEnum.Customer && this.ActualIdentificationFunctionality == IdentificationFunctionalityEnum.Employee)
                            {
                                expected = GaldaRexResource.Resource(this.ActualIdentificationFunctionality).ToLower();
                            }
                            else
                            {
                                expected = GaldaRexResource.Resource("IdentificationFor").Replace("{0}", GaldaRexResource.Resource(this.ActualIdentificationFunctionality).ToLower()).Replace("{1}", this.FullName_t);
                            }
                            return GaldaRexResource.Resource(this.Result).Replace("{0}", expected);
                        }
                    case FindPersonIdentificationResultEnum.WrongFunctionality:
                        // The expected functionality fills {0} and the actual functionality fills
                        // {1}, both lower-cased.
                        return GaldaRexResource.Resource(this.Result).Replace("{0}", GaldaRexResource.Resource(this.ExpectedIdentificationFunctionality).ToLower()).Replace("{1}", GaldaRexResource.Resource(this.ActualIdentificationFunctionality).ToLower());
                    default:
                        // Any other result shows its localized text without substitution.
                        return GaldaRexResource.Resource(this.Result);
                }
            }
        }
        public String Result_t { get { return Result.ToString(); } }
        public String StatusString { get { return Status.ToString(); } }
        public String IdentificationTypeString { get { return GaldaRexResource.Resource(this.IdentificationType); } }
        public String EmployeeFunctionalityString { get { return GaldaRexResource.Resource(this.EmployeeFunctionality); } }
        /// <summary>
        /// True exactly for the two results whose ResultString is empty.
        /// </summary>
        public Boolean ResultValid { get { return Result == FindPersonIdentificationResultEnum.New || Result == FindPersonIdentificationResultEnum.Existing; } }
        public String IdentificationType_t { get { return IdentificationType.ToString(); } }

        public String DepositValue_t
        {
            get
            {
                // A missing deposit shows explanatory text instead of an amount. A present value
                // is formatted as currency in the current thread culture.
                if (!DepositValue.HasValue)
                {
                    return GaldaRexResource.Resource("NoDepositOnPersonIdentification");
                }

                return DepositValue.Value.ToString("C");
            }
        }

        public String Number
        {
            get
            {
                // The external number is used whenever it is non-empty; otherwise the internal
                // number is returned, which may itself be null.
                if (String.IsNullOrEmpty(ExternalNumber))
                {
                    return InternalNumber;
                }
                else
                {
                    return ExternalNumber;
                }
            }
        }

        public JsonPersonIdentification()
        {
        }

        /// <summary>
        /// Copies the stored procedure row field by field, renaming where the row uses _t-suffixed
        /// fields.
        /// </summary>
        public JsonPersonIdentification(SP_FINDORCREATEPERSON_IDENTIFICATION_Result pi)
        {
            this.Result = pi.Result_t;
            this.Person_id = pi.Person_id;
            this.Status = pi.StatusEnum_t;
            // A null enabled flag is read as disabled.
            this.Enabled = pi.ItemEnabled ?? false;
            this.Identification_id = pi.Identification_id;
            this.InternalNumber = pi.InternalNumber;
            this.ExternalNumber = pi.ExternalNumber;
            this.IdentificationType = pi.Type_t;
            this.DebitValue = pi.DebitValue;
            this.DepositValue = pi.DepositValue;
            this.Person_Identification_id = pi.Person_Identification_id;
            this.EmployeeFunctionality = pi.EmployeeFunctionality_t;
            this.ExpectedIdentificationFunctionality = pi.ExpectedIdentificationFunctionality_t;
            this.ActualIdentificationFunctionality = pi.ActualIdentificationFunctionality_t;
            // Without a person the name becomes the localized anonymous text, which ResultString
            // may later insert into messages.
            this.FullName_t = pi.Person_id != null ? pi.FullName_t : GaldaRexResource.Resource("Anonymous");
            this.StatusText_t = pi.Status_t;
            this.Number_t = pi.Number_t;

            // ToArray runs the projection once here, so later reads of the filters do not repeat
            // it. The source fields StartDate and EndDate map to AccessStartDate and
            // AccessEndDate.
            this.AccessSold = pi.AccessSold_t.Select(
                a => new JsonAccessSold
                {
                    AccessSold_id = a.AccessSold_id,
                    AccessStartDate = a.StartDate,
                    AccessEndDate = a.EndDate,
                    SoldCredits = a.SoldCredits,
                    UsedCredits = a.UsedCredits,
                    Status = a.Status_t,
                    RegisterDescription = a.RegisterDescription
                }).ToArray();
        }

        public JsonPersonIdentification(PERSON_IDENTIFICATION pi)
        {
            // The entity carries no search result, so one is derived from its status: Pending
            // reads as New, Active as Existing, and any other status as NotFound.
            if (pi.StatusEnum_t == PersonIdentificationStatusEnum.Pending)
            {
                this.Result = FindPersonIdentificationResultEnum.New;
            }
            else if (pi.StatusEnum_t == PersonIdentificationStatusEnum.Active)
            {
                this.Result = FindPersonIdentificationResultEnum.Existing;
            }
            else
            {
                this.Result = FindPersonIdentificationResultEnum.NotFound;
            }

            this.Person_id = pi.Person_id;
            this.Status = pi.StatusEnum_t;
            this.Enabled = pi.ItemEnabled;
            this.Identification_id = pi.Identification_id;
            // IDENTIFICATION may be null; in that case both numbers and Number_t are null and the
            // type falls back to Undefined.
            this.InternalNumber = pi.IDENTIFICATION?.InternalNumber;
            this.ExternalNumber = pi.IDENTIFICATION?.ExternalNumber;
            this.IdentificationType = pi.IDENTIFICATION?.Type ?? IdentificationTypeEnum.Undefined;
            this.DebitValue = pi.DebitValue;
            // No deposit is taken from the entity, so DepositValue_t reports no deposit for
            // objects built this way.
            this.DepositValue = null;
            this.Person_Identification_id = pi.Person_Identification_id;
            this.EmployeeFunctionality = pi.EmployeeFunctionality_t;
            var identificationFunctionality = IdentificationFunctionalityEnum.Undefined;
            // Employee functionality maps to identification functionality: Undefined stays
            // Undefined, None means Customer, and any other value means Employee. Expected and
            // actual then receive the same value.
            if (pi.EmployeeFunctionality_t == EmployeeFunctionalityEnum.Undefined)
            {
                identificationFunctionality = IdentificationFunctionalityEnum.Undefined;
            }
            else if (pi.EmployeeFunctionality_t == EmployeeFunctionalityEnum.None)
            {
                identificationFunctionality = IdentificationFunctionalityEnum.Customer;
            }
            else
            {
                identificationFunctionality = IdentificationFunctionalityEnum.Employee;
            }
            this.ExpectedIdentificationFunctionality = identificationFunctionality;
            this.ActualIdentificationFunctionality = identificationFunctionality;
            // When Person_id is set, the PERSON navigation must be loaded to read the name.
            this.FullName_t = pi.Person_id != null ? pi.PERSON.FullName_t : GaldaRexResource.Resource("Anonymous");
            this.StatusText_t = pi.StatusText_t;
            this.Number_t = pi.IDENTIFICATION?.Number_t;

            // Each sold access needs its CONCEPTORDERLINE and that line's REGISTER loaded to read
            // the register description.
            this.AccessSold = pi.ACCESSSOLD.Select(
                a => new JsonAccessSold
                {
                    AccessSold_id = a.AccessSold_id,
                    AccessStartDate = a.AccessStartDate,
                    AccessEndDate = a.AccessEndDate,
                    SoldCredits = a.SoldCredits,
                    UsedCredits = a.UsedCredits,
                    Status = a.Status_t,
                    RegisterDescription = a.CONCEPTORDERLINE.REGISTER.Description
                }).ToArray();
        }
    }
}
