/*
 * Holds one row describing a change to a person's identification dossier: raw columns as settable
 * properties, plus computed, unmapped properties that turn them into display text. MutationType is
 * cast to the mutation enum, which decides which old and new columns OldValue and NewValue format.
 * MutationDescription places those two strings into the resource text for that type. A display
 * name is built from the name columns and the deletion flag.
 */
using System;


using System.ComponentModel.DataAnnotations.Schema;

using System.ComponentModel.DataAnnotations;


using GaldaRex.Gpl;

using GaldaRex.Model.Resources;

using System.Runtime.Serialization;



namespace GaldaRex.Model

{
    public class SP_PERSON_IDENTIFICATIONDOSSIER_Result :IW10Entity

    {



        [NotMapped]

        public string MutationPersonFullName_t

        {

            get

            {



                // Name formatting, including how ItemDeleted affects it, is left to PersonHelper.
                return PersonHelper.GetFullName(this.FirstName, this.Prefixes, this.Surname, this.ItemDeleted);

            }

        }

        [NotMapped]
        public Person_IdentificationDossierMutationTypeEnum MutationType_t
        {
            get
            {
                // The cast is unchecked, so a byte not defined in the enum still converts. It then
                // matches no branch in OldValue or NewValue, and both return an empty string.
                return (Person_IdentificationDossierMutationTypeEnum)MutationType;
            }
        }

        [NotMapped]
        public string MutationDescription
        {
            get
            {
                // {0} receives the old value and {1} the new one. If a value is null, as with a
                // transfer that has no old number, string.Replace removes the placeholder, and
                // text without a placeholder passes through unchanged.
                return GaldaRexResource.Resource(this.MutationType_t).Replace("{0}", this.OldValue).Replace("{1}", this.NewValue);
            }
        }
        public string OldValue
        {
            get
            {
                string res = string.Empty;

                // The two date types share one branch, and each later branch reads its own column.
                // OldInt.ToString() gives an empty string when there is no value. A null
                // functionality falls back to 0, and the int is narrowed to byte without checking,
                // so 300 becomes 44. For the extension method, any positive value reads Active,
                // while null, zero or negative reads Inactive.
                if (this.MutationType_t.In(

                   Person_IdentificationDossierMutationTypeEnum.AccessRegisterFromChanged,

                   Person_IdentificationDossierMutationTypeEnum.AccessRegisterTillChanged))
                {
                    res = this.OldDate.GetDateString();

                }
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.AccessRegisterVisitsChanged)
                    res = this.OldInt.ToString();
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.EmployeeFunctionalityChanged)
                    res = GaldaRexResource.Resource((EmployeeFunctionalityEnum)(byte)(this.OldEmployeeFunctionality ?? 0));
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.ExtensionMethodChanged)
                    res = (this.OldInt ?? 0) > 0 ?
                        GaldaRexResource.Resource("Active") : GaldaRexResource.Resource("Inactive");

                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.AccessRegisterTransfer)
                    res = this.Old_IdentificationNumber;
                // Types not matched above keep the initial empty string.
                return res;
            }
        }

        public string NewValue
        {
            get
            {
                string res = string.Empty;

                // Follows OldValue branch for branch, reading the New columns instead of the Old
                // ones.
                if (this.MutationType_t.In(

                   Person_IdentificationDossierMutationTypeEnum.AccessRegisterFromChanged,

                   Person_IdentificationDossierMutationTypeEnum.AccessRegisterTillChanged))
                {
                    res = this.NewDate.GetDateString();

                }
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.AccessRegisterVisitsChanged)
                    res = this.NewInt.ToString();
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.EmployeeFunctionalityChanged)
                    res = GaldaRexResource.Resource((EmployeeFunctionalityEnum)(byte)(this.NewEmployeeFunctionality ?? 0));
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.ExtensionMethodChanged)
                    res = (this.NewInt ?? 0) > 0 ?
                        GaldaRexResource.Resource("Active") : GaldaRexResource.Resource("Inactive");
                else if (this.MutationType_t == Person_IdentificationDossierMutationTypeEnum.AccessRegisterTransfer)
                    res = this.New_IdentificationNumber;

                return res;
            }
        }
        [DataMember(Order = 1)]
        public bool ModelFillCompleted
        {
            get;
            set;
        }

        /// <summary>
        /// Raw code read by MutationType_t; every computed text property depends on it.
        /// </summary>
        public byte MutationType { get; set; }

        public DateTime MutationTimeStamp { get; set; }

        public int MutationPerson_id { get; set; }

        public DateTime? OldDate { get; set; }

        public DateTime? NewDate { get; set; }

        public int? OldInt { get; set; }

        public int? NewInt { get; set; }

        public int Remark_id { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Stored as int but narrowed to byte when formatted, so values above 255 wrap.
        /// </summary>
        public int? OldEmployeeFunctionality { get; set; }

        public int? NewEmployeeFunctionality { get; set; }

        public byte? CurrentEmployeeFunctionality { get; set; }

        public string Old_IdentificationNumber { get; set; }

        public string New_IdentificationNumber { get; set; }

        public string RegisterDescription { get; set; }

        public string FirstName { get; set; }

        public string Prefixes { get; set; }

        public string Surname { get; set; }

        public bool ItemDeleted { get; set; }
    }

}
