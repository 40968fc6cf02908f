/*
 * Builds the text lines of a shift summary receipt at a fixed character width from a ShiftSummary.
 * Reading ReceiptLines sets the thread's culture to the shift user's culture, then adds a header,
 * one money line per payment method with a running total, the cash reconciliation figures and the
 * shift remark. FitToWidth puts a label on the left and an amount on the right of one line, or on
 * two lines when they do not fit. ReceiptLinesXml serializes the same lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public class ReceiptSerializer_ShiftSummary
    {
        /// <summary>
        /// Width of the right-aligned amount column in lines written by AddMoneyLine.
        /// </summary>
        private const int TOTAL_COLUMN_WIDTH = 10;

        private readonly int _receiptWidth;
        private readonly ShiftSummary _summary;
        private readonly PERSON _person;

        public ReceiptSerializer_ShiftSummary(int receiptWidth, ShiftSummary summary)
        {
            _receiptWidth = receiptWidth;
            _summary = summary;
            // Resolved once here; a null Shift or a null link in this chain throws at
            // construction.
            _person = _summary.Shift.APPLICATIONUSER.USER.PERSON;
        }

        public string[] ReceiptLines
        {
            get
            {
                // Sets both culture and UI culture of the calling thread and leaves them changed,
                // so the {0:0.00} amounts below use that culture's decimal separator.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _person.CultureInfo_t;

                List<string> receipt = new List<string>();

                ACCO acco = _summary.Shift.POS.ACCO;

                receipt.AddRange(ReceiptHelper.GetHeaderLines(
                        width: _receiptWidth,
                        acco: new ReceiptHelper.Accommodation()
                        {
                            Description = acco.Description,
                            ADDRESS = acco.ADDRESS != null ?
                                new ReceiptHelper.Address()
                                {
                                    City = _summary.Shift.POS.ACCO.ADDRESS.City,
                                    HouseLetter = acco.ADDRESS.HouseLetter,
                                    HouseNumber = acco.ADDRESS.HouseNumber,
                                    HouseNumberAddition = acco.ADDRESS.HouseNumberAddition,
                                    HouseNumberDesignation = acco.ADDRESS.HouseNumberDesignation,
                                    Street = acco.ADDRESS.Street,
                                    ZipCode = acco.ADDRESS.ZipCode,
                                } : new ReceiptHelper.Address(),
                            PhoneNumber = acco.PhoneNumber,
                        },
                        applicationUser: new ReceiptHelper.ApplicationUser()
                        {
                            FirstName = _person.FirstName,
                            Prefixes = _person.Prefixes,
                            Surname = _person.Surname,
                            ItemDeleted = _person.ItemDeleted,
                        },
                        date: DateTime.Now,
                        shift_id: _summary.Shift.Shift_id));

                receipt.Add(ReceiptHelper.GetSeparator(_receiptWidth, '_'));

                decimal total = default(decimal);
                // PaymentMethods must not be null here; a null Value counts as zero, as in
                // ShiftSummary.GetPaymentMethodValue.
                if (_summary.PaymentMethods.Any())
                {
                    foreach (SP_GETPAYMENTMETHODSUSEDINSHIFT_Result paymentMethod in _summary.PaymentMethods)
                    {
                        // AddMoneyLine returns the value it printed, and that value is added to
                        // total, which feeds the TOTAL line.
                        total += AddMoneyLine(ref receipt, GaldaRexResource.Resource(paymentMethod.PaymentMethod_id), paymentMethod.Value.GetValueOrDefault());
                    }
                }
                else
                {
                    receipt.Add(GaldaRexResource.Resource("NoPaymentMethodsInShift"));
                }

                receipt.Add(ReceiptHelper.GetSeparator(_receiptWidth, '_'));

                // The return value is not used here, so the total line is printed without being
                // counted again.
                AddMoneyLine(ref receipt, GaldaRexResource.Resource("Total").ToUpper(), total);
                receipt.Add(ReceiptHelper.GetEmptyLine(_receiptWidth));

                // These reconciliation lines use plain two-decimal amounts without the padded
                // column, so FitToWidth aligns them against the right edge of the receipt.
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource("StartingMoney"), string.Format("{0:0.00}", _summary.Shift.TotalShiftMoney_t)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource(PaymentMethodEnum.Payin), string.Format("{0:0.00}", _summary.Payin_t)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource(PaymentMethodEnum.Payout), string.Format("{0:0.00}", _summary.Payout_t)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource(PaymentMethodEnum.Cash), string.Format("{0:0.00}", _summary.SoldCash_t)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource("Subtotal"), string.Format("{0:0.00}", _summary.CashExpected_t)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource("CountedMoney"), string.Format("{0:0.00}", _summary.Shift.CountedMoney)));
                receipt.AddRange(FitToWidth(GaldaRexResource.Resource("Balance"), string.Format("{0:0.00}", _summary.MoneyDifference_t)));

                receipt.Add(ReceiptHelper.GetSeparator(_receiptWidth, '_'));

                receipt.Add(GaldaRexResource.Resource("Remark"));
                // A null or empty remark prints a placeholder; otherwise the remark is wrapped to
                // the receipt width.
                receipt.AddRange(string.IsNullOrEmpty(_summary.Shift.Description)
                    ? new[] { "<" + GaldaRexResource.Resource("Empty") + ">" }
                    : _summary.Shift.Description.WordWrap(_receiptWidth));

                return receipt.ToArray();
            }
        }

        /// <summary>
        /// Formats the value with two decimals, left-padded to 10 characters, so 12.5 becomes "
        /// 12.50", and returns the value unchanged for summing.
        /// </summary>
        private decimal AddMoneyLine(ref List<string> result, string description, decimal value)
        {
            string totalsColumn = string.Format("{0:0.00}", value).PadLeft(TOTAL_COLUMN_WIDTH, ' ');
            string descriptionColumn = description;

            result.AddRange(FitToWidth(descriptionColumn, totalsColumn));

            return value;
        }

        private string[] FitToWidth(string leftSection, string rightSection)
        {
            // A zero width yields no lines at all, so money and reconciliation lines disappear
            // from a zero-width receipt.
            if (_receiptWidth == 0)
            {
                return new string[0];
            }

            List<string> lines = new List<string>();

            // For example, a width of 32 and a 10-character amount leave 22 columns for the label.
            int widthLeftSection = _receiptWidth - rightSection.Length;

            // For example, a 25-character label exceeds those 22 columns, so two lines of 32
            // characters are produced.
            if (leftSection.Length > widthLeftSection)
            {
                // Write each section on its own line
                lines.AddRange(new string[] {
                    leftSection.PadRight(_receiptWidth, ' '),
                    rightSection.PadLeft(_receiptWidth, ' ')
                });
            }
            else
            {
                // Write both sections on a single line
                lines.Add(leftSection.PadRight(widthLeftSection) + rightSection);
            }

            return lines.ToArray();
        }

        public string ReceiptLinesXml
        {
            // Rebuilds the lines on every read, so the culture change made in ReceiptLines also
            // happens here.
            get { return SerializationHelper.Serialize(ReceiptLines); }
        }
    }
}
