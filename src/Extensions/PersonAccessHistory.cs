/*
 * Turns a person's identification dossier records and access records into readable text history,
 * one line per record. The complete-history methods sort their list newest first and concatenate
 * the single-record strings, each of which ends in a newline. Register records are mapped by
 * mutation type to resource format strings filled with identification numbers, dates, counts and
 * remarks, and they end with MutationPersonFullName_t. Access records show the point of sale, the
 * external number if present or else the internal one, and the displayed message. A null list
 * gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public class PersonAccessHistory
    {
        /// <summary>
        /// Rows matched by Person_Identification_id when resolving a display number for an
        /// identification.
        /// </summary>
        public List<SP_PERSON_ACCESSSOLD_Result> SoldAccessRegisters { get; set; }
        public List<SP_PERSON_ACCESS_Result> VisitorHistory { get; set; }
        public List<SP_PERSON_IDENTIFICATIONDOSSIER_Result> RegisterHistory { get; set; }
        public List<PERSON_IDENTIFICATION> OwnedPersonIdentifications { get; set; }

        /// <summary>
        /// Get a complete history of all registers
        /// </summary>
        /// <returns></returns>
        public string GetCompleteRegisterHistoryAsString()
        {
            if (RegisterHistory == null)
            {
                return string.Empty;
            }

            StringBuilder retval = new StringBuilder();

            // Newest mutation first; OrderByDescending is stable, so records with equal timestamps
            // keep their list order.
            var sortedHistory = RegisterHistory.OrderByDescending(x => x.MutationTimeStamp);

            foreach (var record in sortedHistory)
            {
                // Each record string already ends with a newline, so records are joined without a
                // separator.
                retval.Append(GetRegisterHistoryString(record));
            }

            return retval.ToString();
        }

        /// <summary>
        /// Tries to relove a String value for the given personIdentification_id
        /// </summary>
        /// <param name="personIdentification_id">Lookup id</param>
        /// <returns>A String value or <code>string.Empty</code> in case of a failure</returns>
        private string findIdentificationNumber(int personIdentification_id)
        {
            // A null list gives an empty string, unlike the bracketed id returned when the list
            // exists but has no match.
            if (this.SoldAccessRegisters == null)
            {
                return string.Empty;
            }

            // define defaults
            string returnString = "[" + personIdentification_id + "]";

            if (this.SoldAccessRegisters.Any(x => x.Person_Identification_id == personIdentification_id))
            {
                // Only the first matching row is used when several rows share the id.
                SP_PERSON_ACCESSSOLD_Result personAccess = this.SoldAccessRegisters.Where(x => x.Person_Identification_id == personIdentification_id).First();
                // At first attempt use the external number
                if (!string.IsNullOrEmpty(personAccess.ExternalNumber))
                {
                    // An empty or null external number falls through to the internal number, which
                    // is returned even if it is itself empty.
                    return personAccess.ExternalNumber;
                }

                // As a last resort use the internal number
                return personAccess.InternalNumber;
            }

            return returnString;
        }

        /// <summary>
        /// Get history of the given person
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public string GetRegisterHistoryString(SP_PERSON_IDENTIFICATIONDOSSIER_Result record)
        {
            StringBuilder retval = new StringBuilder();

            // The switch below chooses a resource format and its arguments from this mutation
            // type.
            Person_IdentificationDossierMutationTypeEnum mutationType = EnumHelper.ByteToEnum<Person_IdentificationDossierMutationTypeEnum>(record.MutationType);

            // Strips CRLF pairs from the remark so each record stays on one output line; this
            // writes back into the record itself.
            if (record.Remark != null)
            {
                record.Remark = record.Remark.Replace("\r\n", "");
            }

            retval.Append(record.MutationTimeStamp.GetDateTimeString() + ": ");
            switch (mutationType)
            {
                case Person_IdentificationDossierMutationTypeEnum.Undefined:
                    retval.Append("Undefined");
                    break;
                case Person_IdentificationDossierMutationTypeEnum.Activate:
                    // Identification numbers are trimmed before formatting, so these cases need a
                    // non-null New_IdentificationNumber or Trim throws.
                    retval.Append(string.Format(GaldaRexResource.Resource("History_Activate"), record.New_IdentificationNumber.Trim()));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.Duplicate:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_PersonIdentificationDuplicate"), record.Old_IdentificationNumber.Trim(), record.New_IdentificationNumber.Trim()));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.Return:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_PersonIdentificationReturn"), record.New_IdentificationNumber.Trim()));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AutoDuplicate:
                    retval.Append("AutoDuplicate");
                    break;
                // Both mutation types share the History_PersonIdentificationNew format.
                case Person_IdentificationDossierMutationTypeEnum.PersonIdentificationNew:
                case Person_IdentificationDossierMutationTypeEnum.New:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_PersonIdentificationNew"), record.New_IdentificationNumber.Trim()));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.PersonIdentificationActivate:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_PersonIdentificationActivate"), record.New_IdentificationNumber.Trim(), record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.PersonIdentificationDeactivate:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_PersonIdentificationDeactivate"), record.New_IdentificationNumber.Trim(), record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterNew:
                    // Register creation fills its format with the register description only.
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterNew"), record.RegisterDescription));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterTransfer:
                    // The trimmed old and new numbers fill the second and third placeholders,
                    // after the register description.
                    var oldIdentificationNumber = record.Old_IdentificationNumber.Trim();
                    var identificationNumber = record.New_IdentificationNumber.Trim();
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterTransfer"), record.RegisterDescription, oldIdentificationNumber, identificationNumber, record.Remark));
                    break;
                // From-date and till-date changes pass the old and new dates as date-only strings,
                // with the remark fourth.
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterFromChanged:
                    retval.Append(string.Format(
                            GaldaRexResource.Resource("History_AccessRegisterFromChanged"),
                            record.RegisterDescription,
                            record.OldDate.GetDateString(),
                            record.NewDate.GetDateString(),
                            record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterTillChanged:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterTillChanged"),
                            record.RegisterDescription,
                            record.OldDate.GetDateString(),
                            record.NewDate.GetDateString(),
                            record.Remark));
                    break;
                // OldInt and NewInt are passed as they are, so a null count formats as empty text.
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterVisitsChanged:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterVisitsChanged"),
                            record.RegisterDescription,
                            record.OldInt,
                            record.NewInt,
                            record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterActivate:
                    // The remark is passed twice, filling both the second and third placeholders.
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterActivate"), record.RegisterDescription, record.Remark, record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.AccessRegisterDeactivate:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_AccessRegisterDeactivate"), record.RegisterDescription, record.Remark, record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.EmployeeFunctionalityChanged:
                    // Old and new functionality bytes default to 0 when null and are cast to
                    // EmployeeFunctionalityEnum before their resource text is looked up.
                    retval.Append(string.Format(GaldaRexResource.Resource("History_EmployeeFunctionalityChanged"),
                            record.New_IdentificationNumber.Trim(),
                            GaldaRexResource.Resource((EmployeeFunctionalityEnum)(byte)(record.OldEmployeeFunctionality ?? 0)),
                            GaldaRexResource.Resource((EmployeeFunctionalityEnum)(byte)(record.NewEmployeeFunctionality ?? 0)),
                            record.Remark));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.ReturnPending:
                    retval.Append(string.Format(GaldaRexResource.Resource("History_ReturnedPending"), record.New_IdentificationNumber.Trim()));
                    break;
                case Person_IdentificationDossierMutationTypeEnum.ExtensionMethodChanged:
                    // Picks between two resource keys by suffix: a NewInt of 1 or more uses the
                    // True key, while zero, negative or null uses the False key.
                    string extensionName = (record.NewInt != null && record.NewInt.Value > 0) ? "True" : "False";
                    retval.Append(string.Format(GaldaRexResource.Resource("History_ExtensionMethodChanged" + extensionName), record.RegisterDescription, record.Remark));
                    break;
                // Mutation types not listed above produce a fixed text instead of failing.
                default:
                    retval.Append("No status?");
                    break;
            }
            // Every entry ends with MutationPersonFullName_t in parentheses and a newline, so
            // concatenated entries form separate lines.
            retval.Append(" (" + record.MutationPersonFullName_t + ")\n");

            return retval.ToString();
        }

        /// <summary>
        /// Get a complete visitor history
        /// </summary>
        /// <returns></returns>
        public string GetCompleteAccessHistoryAsString()
        {
            if (VisitorHistory == null)
            {
                return string.Empty;
            }

            StringBuilder retval = new StringBuilder();

            // Newest visit first, as with the register history.
            var sortedHistory = VisitorHistory.OrderByDescending(x => x.TimeStamp);

            foreach (var record in sortedHistory)
            {
                retval.Append(GetAccessHistoryString(record));
            }

            return retval.ToString();
        }

        /// <summary>
        /// Formats one access record as a single newline-terminated line.
        /// </summary>
        public string GetAccessHistoryString(SP_PERSON_ACCESS_Result record)
        {
            StringBuilder retval = new StringBuilder();

            // Prefers the external number; an empty one falls back to the internal number, which
            // then must not be null for the Trim below.
            string number = !string.IsNullOrEmpty(record.ExternalNumber)
                ? record.ExternalNumber
                : record.InternalNumber;

            retval.Append(record.TimeStamp.GetDateTimeString() + ": ");
            // Records without a register description use the employee format without a register
            // column; the others add the register description as the third argument.
            if (string.IsNullOrEmpty(record.RegisterDescription))
            {
                retval.Append(string.Format(GaldaRexResource.Resource("History_EmployeeVisitorRecord"),
                    record.PosDescription,
                    number.Trim(),
                    record.DisplayMessageShown.Replace("\\n", " ")) + "\n");
            }
            else
            {
                retval.Append(string.Format(GaldaRexResource.Resource("History_VisitorRecord"),
                        record.PosDescription,
                        number.Trim(),
                        record.RegisterDescription,
                        record.DisplayMessageShown.Replace("\\n", " ")) + "\n");
            }
            return retval.ToString();
        }

        /// <summary>
        /// Matches the register-less branch of GetAccessHistoryString, but always uses the employee
        /// format, even when a register description is present.
        /// </summary>
        public string GetEmployeeAccessHistoryString(SP_PERSON_ACCESS_Result record)
        {
            StringBuilder retval = new StringBuilder();

            string number = !string.IsNullOrEmpty(record.ExternalNumber)
                ? record.ExternalNumber
                : record.InternalNumber;

            retval.Append(record.TimeStamp.GetDateTimeString() + ": ");
            retval.Append(string.Format(GaldaRexResource.Resource("History_EmployeeVisitorRecord"),
                    record.PosDescription,
                    number.Trim(),
                    record.DisplayMessageShown.Replace("\\n", " ")) + "\n");

            return retval.ToString();
        }
    }
}
