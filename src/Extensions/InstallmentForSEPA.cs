/*
 * Wraps an installment record for SEPA collection and checks it during construction, setting
 * isValid and a Remark in the given culture.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions
{
    using System.ComponentModel.DataAnnotations;
    using GaldaRex.Model.Resources;

    [DataContract]
    public class InstallmentForSEPA
    {
        [DataMember]
        public SP_GETINSTALLMENTS_Result Record { get; set; }

        [DataMember]
        public String Remark { get; set; }

        [DataMember]
        public Boolean isValid { get; set; }

        public InstallmentForSEPA(SP_GETINSTALLMENTS_Result record, System.Globalization.CultureInfo info)
        {
            this.Record = record;
            this.isValid = true;

            var ibanAttribute = new IbanAttribute("");

            // Checks run in order and stop at the first failure: a missing IBAN, then an IBAN that
            // IbanAttribute rejects, then a missing full name. Remark holds only that first
            // message and stays null when every check passes.
            if (String.IsNullOrEmpty(this.Record.CustomerIban))
            {
                this.Remark = GaldaRexResource.Resource("ValidationError_IbanObligatory", false, info);
                this.isValid = false;
            }
            else if (!ibanAttribute.IsValid(this.Record.CustomerIban))
            {
                this.Remark = GaldaRexResource.Resource("ValidationError_IbanRegexFailed", false, info);
                this.isValid = false;
            }
            if (this.isValid && String.IsNullOrEmpty(this.Record.PersonFullName))
            {
                // The required-field message is formatted with the localized FullName label as its
                // argument.
                this.Remark = String.Format(GaldaRexResource.Resource("ValidationError_Required", false, info), GaldaRexResource.Resource("FullName", false, info));
                this.isValid = false;
            }
        }
    }
}
