/*
 * Wraps one journal-entry overview row and adds display values derived from its raw columns.
 * EntryType_t turns the integer EntryType into JournalEntryTypeEnum. Description_t uses that type
 * to choose whether Description is shown as is, filled in with a translated word, or parsed as a
 * payment method and translated. VatPercentage_t formats the optional percentage for display.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class SP_GETJOURNALENTRYOVERVIEWINFO_Result : IW10Entity
    {
        /// <summary>
        /// Casts without checking, so EntryType must hold a value; reading this on a row whose
        /// EntryType is null throws InvalidOperationException from .Value.
        /// </summary>
        public JournalEntryTypeEnum EntryType_t => (JournalEntryTypeEnum)EntryType.Value;

        /// <summary>
        /// Description of the entry.
        /// For payment methods without a linked ledger account the translated payment method is prefixed
        /// with the translated word for payment method.
        /// For registers without a linked ledger account `{0}` in the description is replaced
        /// by the translated word for register.
        /// </summary>
        [NotMapped]
        public string Description_t
        {
            get
            {
                // In template, register is referenced with `{0}`
                if (EntryType_t == JournalEntryTypeEnum.EntryType_PaymentMethodWithoutLedgerAccount)
                {
                    // Here Description must hold the name of a PaymentMethodEnum member;
                    // Enum.Parse throws for any other text, including empty text.
                    return $"{GaldaRexResource.Resource("PaymentMethod")} {GaldaRexResource.Resource((PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), Description))}";
                } else if (EntryType_t == JournalEntryTypeEnum.EntryType_RegisterWithoutLedgerAccount)
                {
                    // ToLower uses the current culture, so the inserted word is lowercased by the
                    // UI culture's rules; a Description without {0} comes back unchanged.
                    return Description.Replace("{0}", GaldaRexResource.Resource("Register_id").ToLower());
                } else
                {
                    return Description;
                }
            }
        }

        [NotMapped]
        public string VatPercentage_t
        {
            get
            {
                if (VatPercentage.HasValue)
                {
                    // The decimal is printed as stored and in the current culture, so a value of
                    // 21.00 gives "21.00%"; a null value gives empty text rather than a lone
                    // percent sign.
                    return $"{VatPercentage}%";
                } else
                {
                    return string.Empty;
                }
            }
        }

        #region Auto generated
        public enum JournalEntryTypeEnum
        {
            /// <summary>
            /// Values 1 to 3 are rows with a linked ledger account and 4 to 6 are the same kinds
            /// without one; only 4 and 5 change what Description_t returns.
            /// </summary>
            Undefined                               = 0,
            EntryType_PaymentMethodWithLedgerAccount= 1,                
            EntryType_RegisterWithLedgerAccount     = 2,
            EntryType_VatWithLedgerAccount          = 3,
            EntryType_PaymentMethodWithoutLedgerAccount = 4,
            EntryType_RegisterWithoutLedgerAccount      = 5,
            EntryType_VatWithoutLedgerAccount           = 6
        }
        public enum OverviewTypeEnum
        {
            Undefined = 0,
            LedgerAccount = 1,
            Register = 2
        }

        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public string Number { get; set; }
		public string Description { get; set; }
		public decimal? VatPercentage { get; set; }
		public decimal? Debit { get; set; }
		public decimal? Credit { get; set; }
		public int? EntryType { get; set; }
		#endregion
	}
}
