/*
 * Builds the fixed-width text lines of a receipt that summarizes counted cash and vouchers for a
 * shift. The constructor stores the width, shift, person and counted money, and each read of
 * ReceiptLines rebuilds the whole receipt from them. It first switches the thread culture to the
 * person's culture, then adds a header, an optional cashier line, a cash table with one row per
 * denomination, a voucher table, and cash and voucher totals. AddMoneyLine formats one row and
 * returns its value, so the callers can add up the totals. FitToWidth places a left label and
 * right-aligned text on one line, or on two lines if they don't fit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public class ReceiptSerializer_CountedMoney
    {
        /// <summary>
        /// The right part of each table row is a count padded to 4 characters and a total padded to
        /// 10, so 14 characters in all.
        /// </summary>
        private const int _amountColumnWidth = 4;
        private const int _totalColumnWidth = 10;
        /// <summary>
        /// A width of 0 makes ReceiptLines return an empty array.
        /// </summary>
        private int _receiptWidth = 0;
        private SHIFT _shift = null;
        private PERSON _person = null;
        private CountedMoney _countedMoney = null;
        /// <summary>
        /// Uses the person's culture when a person was given, and otherwise the calling thread's
        /// current culture.
        /// </summary>
        public System.Globalization.CultureInfo Culture
        {
            get
            {
                if (_person == null)
                    return Thread.CurrentThread.CurrentCulture;
                else
                    return _person.CultureInfo_t;
            }
        }


        public ReceiptSerializer_CountedMoney(int receiptWidth, SHIFT shift, PERSON person, CountedMoney countedMoney)
        {
            // A width of 0 is replaced by 40 only while a debugger is attached. Otherwise 0 is
            // kept and no lines are produced.
            _receiptWidth = receiptWidth == 0 && System.Diagnostics.Debugger.IsAttached == true ? 40 : receiptWidth;
            _shift = shift;
            _person = person;
            _countedMoney = countedMoney;
        }

        public string[] ReceiptLines
        {
            get
            {
                // Sets both the culture and the UI culture of the calling thread, and they stay
                // set after the getter returns. The "0.00" formats below use this culture for the
                // decimal separator.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = this.Culture;
                List<string> result = new List<string>();
                if (_receiptWidth == 0)
                    return result.ToArray();

                #region Header
                // _shift, its POS and the POS's ACCO are used without null checks, so they must be
                // set. A missing address or person becomes an empty helper object.
                result.AddRange(ReceiptHelper.GetHeaderLines(
                _receiptWidth,
                new ReceiptHelper.Accommodation
                {
                    Description = _shift.POS.ACCO.Description,
                    ADDRESS = ((_shift.POS.ACCO.ADDRESS != null) ? new ReceiptHelper.Address
                    { City = _shift.POS.ACCO.ADDRESS.City, HouseLetter = _shift.POS.ACCO.ADDRESS.HouseLetter, HouseNumber = _shift.POS.ACCO.ADDRESS.HouseNumber, HouseNumberAddition = _shift.POS.ACCO.ADDRESS.HouseNumberAddition, HouseNumberDesignation = _shift.POS.ACCO.ADDRESS.HouseNumberDesignation, Street = _shift.POS.ACCO.ADDRESS.Street, ZipCode = _shift.POS.ACCO.ADDRESS.ZipCode } : new ReceiptHelper.Address()),
                    PhoneNumber = _shift.POS.ACCO.PhoneNumber,
                },
                (_person == null) ? new ReceiptHelper.ApplicationUser() : new ReceiptHelper.ApplicationUser
                {
                    FirstName = _person.FirstName,
                    Prefixes = _person.Prefixes,
                    Surname = _person.Surname,
                    ItemDeleted = _person.ItemDeleted,
                },
                DateTime.Now, _shift.Shift_id, null,
                null, null, null, false, null));

                // The cashier line is added only when the whole chain from shift to person is
                // present. Receipts narrower than 40 pass a font ratio of 6.
                if (_shift?.APPLICATIONUSER?.USER?.PERSON != null)
                {
                    int? fontRatio = null;
                    if (_receiptWidth < 40)
                        fontRatio = 6;
                    result.AddRange(ReceiptHelper.FitToWidth(_receiptWidth, GaldaRexResource.Resource("Cashier"), _shift.APPLICATIONUSER.USER.PERSON.FullName_t, fontRatio));
                }
                result.Add(ReceiptHelper.GetSeparator(_receiptWidth));

                int amountFieldWidthIncludingSeperators = _amountColumnWidth + _totalColumnWidth;
                // Width left for the label column in the table headers. For example, a width of 40
                // leaves 40 - 14 = 26. At a width of 14 or less it is 0, and PadRight then adds no
                // padding.
                int lenghtLeft = (_receiptWidth > amountFieldWidthIncludingSeperators) ? (_receiptWidth - amountFieldWidthIncludingSeperators) : 0;

                result.Add(ReceiptHelper.GetEmptyLine(_receiptWidth));
                #endregion

                #region Cash
                List<string> cashLines = new List<string>();
                // Each call adds its row only for a nonzero count but always returns count ×
                // value, so zero counts add 0 to the total.
                decimal totalCashAmount = 0;
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.OneEuroCent, 0.01M, GaldaRexResource.Resource("OneEuroCent"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TwoEuroCents, 0.02M, GaldaRexResource.Resource("TwoEuroCents"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.FiveEuroCents, 0.05M, GaldaRexResource.Resource("FiveEuroCents"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TenEuroCents, 0.10M, GaldaRexResource.Resource("TenEuroCents"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TwentyEuroCents, 0.20M, GaldaRexResource.Resource("TwentyEuroCents"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.FiftyEuroCents, 0.50M, GaldaRexResource.Resource("FiftyEuroCents"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.OneEuro, 1.00M, GaldaRexResource.Resource("OneEuro"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TwoEuros, 2.00M, GaldaRexResource.Resource("TwoEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.FiveEuros, 5.00M, GaldaRexResource.Resource("FiveEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TenEuros, 10.00M, GaldaRexResource.Resource("TenEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TwentyEuros, 20.00M, GaldaRexResource.Resource("TwentyEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.FiftyEuros, 50.00M, GaldaRexResource.Resource("FiftyEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.OneHundredEuros, 100.00M, GaldaRexResource.Resource("OneHundredEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.TwoHundredEuros, 200.00M, GaldaRexResource.Resource("TwoHundredEuros"));
                totalCashAmount += AddMoneyLine(ref cashLines, _countedMoney.FiveHundredEuros, 500.00M, GaldaRexResource.Resource("FiveHundredEuros"));

                // The header and rows are printed when at least one denomination has a nonzero
                // count, including a negative one. Otherwise a wrapped "empty" message is shown.
                if (cashLines.Count() > 0)
                {
                    result.Add(string.Format("{0}{1}{2}",
                        GaldaRexResource.Resource("Currency").PadRight(lenghtLeft),
                        "#".PadLeft(_amountColumnWidth),
                        GaldaRexResource.Resource("Total").PadLeft(_totalColumnWidth)
                        ));
                    result.Add(ReceiptHelper.GetSeparator(_receiptWidth));
                    result.AddRange(cashLines);
                    result.Add(ReceiptHelper.GetEmptyLine(_receiptWidth));
                }
                else
                    result.AddRange(StringHelper.WordWrap(GaldaRexResource.Resource("CountedMoneyLinesEmpty"), _receiptWidth));
                #endregion

                #region Vouchers
                List<string> vouchersLines = new List<string>();
                decimal totalVouchersAmount = 0;
                // Each voucher is priced at its own tariff and labelled with its own description,
                // in the order that Vouchers yields them.
                foreach (SP_GETVOUCHERSUSEDINSHIFT_Result voucher in _countedMoney.Vouchers)
                    totalVouchersAmount += AddMoneyLine(ref vouchersLines, voucher.Quantity, voucher.Tariff, voucher.Description);

                if (vouchersLines.Count() > 0)
                {
                    // Blank line that separates the voucher table from the cash section above it.
                    result.Add(ReceiptHelper.GetEmptyLine(_receiptWidth));
                    result.Add(string.Format("{0}{1}{2}",
                    GaldaRexResource.Resource("Voucher").PadRight(lenghtLeft),
                    "#".PadLeft(_amountColumnWidth),
                    GaldaRexResource.Resource("Total").PadLeft(_totalColumnWidth)
                    ));
                    result.Add(ReceiptHelper.GetSeparator(_receiptWidth));
                    result.AddRange(vouchersLines);
                }
                else
                    result.AddRange(StringHelper.WordWrap(GaldaRexResource.Resource("CountedVoucherLinesEmpty"), _receiptWidth));
                #endregion

                #region Totals
                result.Add(ReceiptHelper.GetSeparator(_receiptWidth));
                // Both totals are always printed, even as 0.00, with the label on the left and the
                // amount right-aligned.
                result.AddRange(FitToWidth(GaldaRexResource.Resource("Currency"), string.Format("{0:0.00}", totalCashAmount)));
                result.AddRange(FitToWidth(GaldaRexResource.Resource("Vouchers"), string.Format("{0:0.00}", totalVouchersAmount)));
                #endregion

                return result.ToArray();
            }
        }

        /// <summary>
        /// Returns quantity × unit value and appends a row only when the quantity is nonzero. For
        /// example, a quantity of 3 at 0.20 returns 0.60 and gives the right part "   3" followed
        /// by "      0.60".
        /// </summary>
        private decimal AddMoneyLine(ref List<string> result, int amount, decimal value, string description)
        {
            decimal total = amount * value;
            if (amount != 0)
            {
                // PadLeft does not cut longer text, so a count over 4 digits or a total over 10
                // characters makes the row's right part wider than 14.
                string rightSection = amount.ToString().PadLeft(_amountColumnWidth) + string.Format("{0:0.00}", total).PadLeft(_totalColumnWidth);
                string leftSection = description;
                result.AddRange(FitToWidth(leftSection, rightSection));
            }

            return total;
        }

        /// <summary>
        /// Works from _receiptWidth. With width 40 and a 14-character right part, the label gets 26
        /// characters. A label of 26 or fewer is padded and followed by the right part on one line.
        /// </summary>
        private string[] FitToWidth(string leftSection, string rightSection)
        {
            List<string> result = new List<string>();
            int lenghtLeft = (_receiptWidth - rightSection.Count());
            // A label longer than the space left is padded to the full width on its own line, and
            // the right part is right-aligned on a second line.
            if (leftSection.Count() > lenghtLeft)  // split page
                result.AddRange(new string[] { leftSection.PadRight(_receiptWidth), rightSection.PadLeft(_receiptWidth) });
            else // fit to a single line
                result.Add(string.Format("{0}{1:}", leftSection.PadRight(lenghtLeft), rightSection));

            return result.ToArray();
        }

        /// <summary>
        /// Calls the ReceiptLines getter again. This rebuilds the lines with a new DateTime.Now and
        /// sets the thread culture again.
        /// </summary>
        public string ReceiptLinesXml
        {
            get
            {
                return SerializationHelper.Serialize(ReceiptLines);
            }
        }
    }
}
