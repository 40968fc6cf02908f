/*
 * Carries one tariff with data-annotation rules for form validation. Start, unit, tariff groups,
 * accommodations, value and absolute amount are required. The absolute amount must lie between 0
 * and 9999.99, and the percentage is checked against a pattern.
 */
using System;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Model.Extensions;
using System.Collections.Generic;

namespace GaldaRex.Model.Extensions
{
    public class RegisterTariff
    {
        public int Tariff_id { get; set; }

        [Required]
        public DateTime DateTimeStart_t { get; set; }

        [Required]
        public TariffUnitEnum Unit { get; set; }

        [Required]
        public IEnumerable<int> TariffGroups { get; set; }

        [Required]
        public IEnumerable<int> Accommodations { get; set; }

        [Required]
        public decimal Value { get; set; }

        [Required]
        [Range(0, 9999.99)]
        public decimal? Absolute_t { get; set; }

        /// <summary>
        /// Accepts 100 with up to two zero decimals, or up to two digits followed by one or two
        /// optional decimals after a comma or dot.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^((100([,|\\.][0]{1,2})?)|(\\d{0,2}([,|\\.]\\d{1,2})?))$")]
        public decimal? Percentage_t { get; set; }

        public decimal? Credits_t { get; set; }

        public decimal? VatTariff { get; set; }

        public REGISTER.RegisterTypeEnum RegisterType { get; set; }

        public decimal? NetValue { get; set; }

        public int VatGroup_id { get; set; }

        /// <summary>
        /// NotMapped excludes this property from mapping. It is a view over VatGroup_id converted
        /// by EnumHelper, so setting either property keeps both in step.
        /// </summary>
        [NotMapped]
        public VatGroupEnum VatGroup_t
        {
            get { return EnumHelper.ByteToEnum<VatGroupEnum>(VatGroup_id); }
            set { VatGroup_id = EnumHelper.EnumToByte(value); }
        }
    }
}
