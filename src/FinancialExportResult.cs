/*
 * Holds the output of a financial export: optional file and dossier ids, header titles and
 * columns, and row and payment-row titles with their per-row column lists. Every list starts
 * empty, so callers can Add without null checks.
 */
using System.Collections.Generic;

namespace GaldaRex.Model
{
    public class FinancialExportResult
    {
        public int? FileId { get; set; }
        public int? ExportDossierId { get; set; }
        public IList<string> HeaderTitles { get; set; } = new List<string>();
        public IList<string> HeaderColumns { get; set; } = new List<string>();
        public IList<string> RowTitles { get; set; } = new List<string>();
        public IList<IList<string>> RowColumns { get; set; } = new List<IList<string>>();
        public IList<string> PaymentRowTitles { get; set; } = new List<string>();
        public IList<IList<string>> PaymentRowColumns { get; set; } = new List<IList<string>>();

    }
}
