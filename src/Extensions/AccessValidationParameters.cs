/*
 * Captures the inputs of one access check and runs it against the stored procedure
 * SP_AC_ACCESSVALIDATION through the entities context. The abstract base holds the shared fields
 * (time stamp, display type, POS, direction, service flag, receipt width), and each subclass fills
 * only its own key arguments: identification number with type, person id or register id, passing
 * null for the other keys. ReceiptWidth is kept with the parameters but is not passed to the
 * procedure. AccessValidationResult pairs the parameters, also exposed as Base64 text, with the
 * returned rows and a receipt printing condition.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// XmlInclude names the three subclasses so that XML serialization of a reference typed as this
    /// base can write and read the concrete subclass.
    /// </summary>
    [Serializable] [XmlInclude(typeof(ByIdentification))] [XmlInclude(typeof(ByPerson))] [XmlInclude(typeof(ByRegister))] 
    public abstract class AccessValidationParameters
    {
        public DateTime TimeStamp { get; set; }
        public int DisplayType { get; set; }
        public int PosId { get; set; }
        public int Direction { get; set; }
        public bool TournService { get; set; }
        public int ReceiptWidth { get; set; }
        public abstract SP_AC_ACCESSVALIDATION_Result[] ValidateAccess(GaldaRexEntities db);
        protected AccessValidationParameters() { }
        protected AccessValidationParameters(int displayType, int posId, int direction, bool tournService, int receiptWidth, DateTime? timeStamp = null)
        {
            // A null timeStamp takes the current local time at construction, so the check is
            // stamped when the parameters are built, not when ValidateAccess later runs.
            TimeStamp = (timeStamp ?? DateTime.Now);
            DisplayType = displayType;
            PosId = posId;
            Direction = direction;
            TournService = tournService;
            ReceiptWidth = receiptWidth;
        }
    }

    [Serializable]
    public class ByIdentification : AccessValidationParameters
    {
        private ByIdentification() { }
        public ByIdentification(string identificationNumber, int type, int displayType, int posId, int direction, bool tournService, int receiptWidth, DateTime? timeStamp = null) : base(displayType, posId, direction, tournService, receiptWidth, timeStamp)
        {
            IdentificationNumber = identificationNumber;
            Type = type;
        }

        public string IdentificationNumber { get; set; }
        public int Type { get; set; }

        public override SP_AC_ACCESSVALIDATION_Result[] ValidateAccess(GaldaRexEntities db)
        {
            // TournService is sent as 1 or 0; the identification number and type fill their slots,
            // and the person and register slots are null. ToArray runs the procedure at once, so
            // the rows can be counted.
            var result = db.SP_AC_ACCESSVALIDATION(
                                TimeStamp,
                                DisplayType,
                                PosId,
                                Direction,
                                TournService ? 1 : 0,
                                IdentificationNumber, Type, null, null)
                                .ToArray();

            // Here an empty result is an error, whereas ByPerson and ByRegister return whatever
            // rows come back, which may be none.
            if (result.Any() == false) throw new ApplicationException("Authenticate SP returns no rows, IdentificationNumber=" + IdentificationNumber);

            return result;
        }
    }

    [Serializable]
    public class ByPerson : AccessValidationParameters
    {
        private ByPerson() { }
        public ByPerson(int person_id, int displayType, int posId, int direction, bool tournService, int receiptWidth, DateTime? timeStamp = null) : base(displayType, posId, direction, tournService, receiptWidth, timeStamp)
        {
            Person_id = person_id;
        }

        public int Person_id { get; set; }

        public override SP_AC_ACCESSVALIDATION_Result[] ValidateAccess(GaldaRexEntities db)
        {
            // Only the person id slot is set; the identification number, type and register slots
            // are null.
            return db.SP_AC_ACCESSVALIDATION(
                                TimeStamp,
                                DisplayType,
                                PosId,
                                Direction,
                                TournService ? 1 : 0,
                                null,
                                null,
                                Person_id,
                                null)
                                .ToArray();
        }
    }

    [Serializable]
    public class ByRegister : AccessValidationParameters
    {
        private ByRegister() { }
        public ByRegister(int register_id, int displayType, int posId, int direction, bool tournService, int receiptWidth, DateTime? timeStamp = null) : base(displayType, posId, direction, tournService, receiptWidth, timeStamp)
        {
            Register_id = register_id;
        }

        public int Register_id { get; set; }

        public override SP_AC_ACCESSVALIDATION_Result[] ValidateAccess(GaldaRexEntities db)
        {
            // Only the register id slot is set; the identification number, type and person slots
            // are null.
            return db.SP_AC_ACCESSVALIDATION(
                                TimeStamp,
                                DisplayType,
                                PosId,
                                Direction,
                                TournService ? 1 : 0,
                                null,
                                null,
                                null,
                                Register_id)
                                .ToArray();
        }
    }

    /// <summary>
    /// Carries a validation outcome together with the parameters that produced it, so the
    /// parameters can travel as text next to the rows.
    /// </summary>
    public class AccessValidationResult
    {
        /// <summary>
        /// The getter serializes the current Parameters on every read, and the setter rebuilds
        /// Parameters from the text, with a null string giving null Parameters, so both properties
        /// are views of one value.
        /// </summary>
        public string ParametersBase64 { get => Parameters.GetSerializedBase64String(); set => Parameters = value != null ? value.GetDeserializedObjectFromBase64String<AccessValidationParameters>() : null; }
        public AccessValidationParameters Parameters { get; set; }
        public SP_AC_ACCESSVALIDATION_Result[] Result { get; set; }
        public PrintingReceiptConditionEnum PrintFrontdeskReceipt { get; set; }
    }
}
