/*
 * Holds one row from the find-or-create person identification procedure: nullable raw columns plus
 * [NotMapped] wrappers computed on each read. The wrappers turn bytes into enums, pick display
 * text, and build a name and a number. AccessSold_t parses AccessSoldXml into the nested
 * AccessSoldSerializer shape. Result_t, ExpectedIdentificationFunctionality_t and
 * ActualIdentificationFunctionality_t have setters that write the enum back as its byte, so the
 * enum and the raw column stay in step. Status_t builds on StatusEnum_t and ItemEnabled.
 */
using System;
using System.Linq;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_FINDORCREATEPERSON_IDENTIFICATION_Result : IW10Entity
    {
        #region Properties

		[NotMapped]
		public FindPersonIdentificationResultEnum Result_t
		{
			// The getter needs Result to hold a value, because .Value on a null Byte? throws
			// InvalidOperationException. The setter stores the enum back into Result as a byte.
			get { return EnumHelper.ByteToEnum<FindPersonIdentificationResultEnum>(Result.Value); }
			set { Result = EnumHelper.EnumToByte<FindPersonIdentificationResultEnum>(value); }
		}

		public PersonIdentificationStatusEnum StatusEnum_t
		{
			get
			{ 
				// A null Status is read as 0 instead of throwing.
				return EnumHelper.ByteToEnum<PersonIdentificationStatusEnum>(this.Status ?? 0);
			}
		}

		[NotMapped]
		public String Status_t
		{
			get
			{
                // When ItemEnabled is false or null, the "Inactive" resource text is returned and
                // the status is not consulted.
                if (!(this.ItemEnabled ?? false))
                {
                    return Resources.GaldaRexResource.Resource("Inactive", false, null);
				}
				// Otherwise the text comes from the resource looked up for StatusEnum_t.
				return Resources.GaldaRexResource.GetResource(StatusEnum_t);
			}
		}

		[NotMapped]
		public String FullName_t
		{
			get
			{
                // A null ItemDeleted is passed to the helper as false.
                return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted ?? false);
			}
		}

		[NotMapped]
		public String Number_t
		{
			get
			{
                // ExternalNumber wins whenever it is non-empty. For example, an empty external
                // number and internal "A12" give "A12".
                return (!String.IsNullOrEmpty(ExternalNumber)) ? ExternalNumber : InternalNumber;
			}
		}

		[NotMapped]
		public IdentificationTypeEnum Type_t
		{
			get
			{
                // A null Type is read as 0.
                return EnumHelper.ByteToEnum<IdentificationTypeEnum>(this.Type ?? 0);
            }
        }

        [NotMapped]
        public SP_FINDORCREATEPERSON_IDENTIFICATION_Result.AccessSoldSerializer.AccessSold[] AccessSold_t
        {
            get
            {
                // Deserializes on every read and returns a new array each time. Null XML, or XML
                // without an AccessSolds list, gives an empty array.
                SP_FINDORCREATEPERSON_IDENTIFICATION_Result.AccessSoldSerializer objAccessSoldSerializer = SerializationHelper.Deserialize<SP_FINDORCREATEPERSON_IDENTIFICATION_Result.AccessSoldSerializer>(this.AccessSoldXml);
                return objAccessSoldSerializer?.AccessSolds?.ToArray() ?? new SP_FINDORCREATEPERSON_IDENTIFICATION_Result.AccessSoldSerializer.AccessSold[0];
            }
        }

        [NotMapped]
        public EmployeeFunctionalityEnum EmployeeFunctionality_t
        {
            get
            {
                // A null EmployeeFunctionality is read as 0, unlike the getters that use .Value.
                return EnumHelper.ByteToEnum<EmployeeFunctionalityEnum>(EmployeeFunctionality ?? 0);
            }
        }

		[NotMapped]
		public IdentificationFunctionalityEnum ExpectedIdentificationFunctionality_t
		{
			// Like Result_t, reading needs the byte to be set, and writing stores the enum as a
			// byte.
			get { return EnumHelper.ByteToEnum<IdentificationFunctionalityEnum>(this.ExpectedIdentificationFunctionality.Value); }
			set { ExpectedIdentificationFunctionality = EnumHelper.EnumToByte<IdentificationFunctionalityEnum>(value); }
		}

		[NotMapped]
		public IdentificationFunctionalityEnum ActualIdentificationFunctionality_t
		{
			// This works the same way as the expected functionality above, with the same rule that
			// the byte must be non-null to read.
			get { return EnumHelper.ByteToEnum<IdentificationFunctionalityEnum>(this.ActualIdentificationFunctionality.Value); }
			set { ActualIdentificationFunctionality = EnumHelper.EnumToByte<IdentificationFunctionalityEnum>(value); }
		}

        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        /// <summary>
        /// This is the raw byte behind Result_t.
        /// </summary>
        public Byte? Result { get; set; }
        public Int32? Person_Identification_id { get; set; }
        /// <summary>
        /// This is the raw byte behind StatusEnum_t and, through it, Status_t.
        /// </summary>
        public Byte? Status { get; set; }
        public Boolean? ItemEnabled { get; set; }
        public Decimal? DebitValue { get; set; }
        public Byte? EmployeeFunctionality { get; set; }
        public Int32? Person_id { get; set; }
        public String FirstName { get; set; }
        public String Prefixes { get; set; }
        public String Surname { get; set; }
        public Boolean? ItemDeleted { get; set; }
        public Boolean? IsStudent { get; set; }
        public Boolean? IsApplicationUser { get; set; }
        public Boolean? IsInstructor { get; set; }
        public Int32? Identification_id { get; set; }
        public String InternalNumber { get; set; }
        public String ExternalNumber { get; set; }
        public Int32? Type { get; set; }
        public Decimal? DepositValue { get; set; }
        /// <summary>
        /// AccessSold_t parses this text on every read.
        /// </summary>
        public String AccessSoldXml { get; set; }
        public Byte? ExpectedIdentificationFunctionality { get; set; }
        public Byte? ActualIdentificationFunctionality { get; set; }

		#endregion //Properties

		#region AccessSold serializer object

		/// <summary>
		/// This is the shape AccessSoldXml is parsed into: a root object holding an AccessSolds
		/// array.
		/// </summary>
		public class AccessSoldSerializer
		{
			public class AccessSold
			{
				public String RegisterDescription { get; set; }
				public Int32 AccessSold_id { get; set; }
				public Byte Status { get; set; }
				public DateTime StartDate { get; set; }
				public DateTime EndDate { get; set; }
                public Int32 SoldCredits { get; set; }
                public Int32 UsedCredits { get; set; }
                /// <summary>
                /// This casts the byte directly instead of using EnumHelper as the other
                /// conversions in this file do.
                /// </summary>
                public AccessSoldStatusEnum Status_t { get { return (AccessSoldStatusEnum)Status; } }

                /// <summary>
                /// The last day on which EndDate is valid.
                /// 12/31/9999 => 12/31/9999
                /// 01/07/2015 => 01/06/2015
                /// 01/01/0001 => 01/01/0001
                /// </summary>
                public DateTime LastValidDate
                {
                    get
                    {
                        // An EndDate of DEFAULT_DATE or DateTime.MinValue comes back unchanged,
                        // because taking a day off MinValue would throw
                        // ArgumentOutOfRangeException. EndDate is not nullable here, so there is
                        // no null case.
                        if (EndDate == GaldaRexEntities.DEFAULT_DATE || EndDate == default(DateTime))
                        {
                            return EndDate;
                        }
                        else
                        {
                            // EndDate is exclusive, so the last valid day is one day earlier, with
                            // the time of day kept.
                            return EndDate.AddDays(-1);
                        }
                    }
                }
			}

			public AccessSold[] AccessSolds { get; set; }
		}

		#endregion
	}
}
