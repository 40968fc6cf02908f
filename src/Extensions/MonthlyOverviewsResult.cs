/*
 * Builds a financial period's text send file and stores it with each accommodation's record for
 * that period. GenerateSendFile first sums the balances of all accommodations into one KBE line.
 * It then appends lines from the invoice overview, cash book statement and monthly statement
 * procedures, joins them with newlines and encodes them. Finally it attaches the one FILE to each
 * matching record, saving per record, and keeps the file's id.
 */
namespace GaldaRex.Model.Extensions
{
	using System;
	using GaldaRex.Gpl;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data.Entity.Core.Objects;
	using GaldaRex.Model.Resources;
	using System.Web.Mvc.Html;

	public class MonthlyOverviewsResult
	{
		public const string SENDFILE_SEPARATOR = "|";

		public const string PREFIX_HOURS = "UUR";
		public const string PREFIX_MONTHLY = "MND";
		public const string PREFIX_FINALCASHVALUE = "KBE";
		public const string PREFIX_ENERGY = "ENG";
		public const string PREFIX_INVOICE = "VER";
		public const string PREFIX_CASHBOOK = "K01";

		private const string HOURS_STAFF = "P";
		private const string HOURS_COMPANY = "B";

		public int ShiftCount { get; set; }

		public MonthlyReport<SP_GETINVOICEOVERVIEW_Result> InvoicesReport { get; set; }
		public MonthlyReport<SP_GETCASHBOOKSTATEMENT_Result> CashBookStatementReport { get; set; }
		public MonthlyReport<SP_GETMONTHLYSTATEMENT_Result> MonthlyStatementReport { get; set; }

		public int? SendFileId { get; set; }
		public void GenerateSendFile(GaldaRexEntities db, FinancialPeriod period)
		{
			List<string> lines = new List<string>();
			// Ends up as the business number of the last accommodation with a record for the
			// period, or empty when none has one.
			string businessNumber = "";

			// Nullable sums: by lifted arithmetic, adding a null value makes the total null from
			// then on.
			decimal? startingBalance = 0;
			decimal? closingBalance = 0;
			decimal? finalCashValue = 0;

			foreach (var acco in db.ACCO
				.Include("FINANCIALPERIOD_ACCO.UTILITYMETERREADING.UTILITYMETER")
				.Include("FINANCIALPERIOD_ACCO.FINANCIALPERIOD"))
			{
				var fpa = acco.FINANCIALPERIOD_ACCO.FirstOrDefault(fa => fa.FINANCIALPERIOD.Year == period.Year && fa.FINANCIALPERIOD.Number == period.Number && fa.Acco_id == acco.Acco_id);
				if (fpa != null)
				{
					businessNumber = acco.BusinessNumber;
					startingBalance += fpa.StartingBalance;
					closingBalance += fpa.ClosingBalance;
					finalCashValue += fpa.FinalCashValue;
				}
			}
			lines.Add(period.SendFileKbe(businessNumber, SENDFILE_SEPARATOR, startingBalance, closingBalance, finalCashValue));

			// Each procedure call gets its own output parameter; none of their values is read
			// afterwards.
			ObjectParameter result = new ObjectParameter("result", typeof(bool));
			var invoicesResult = db.SP_GETINVOICEOVERVIEW(period.DateStart, period.DateEnd, 0, result).ToArray();
			lines.AddRange(invoicesResult.Select(i => i.GetSendFileString(period, businessNumber, SENDFILE_SEPARATOR)));

			result = new ObjectParameter("result", typeof(bool));
			var cashBookResult = db.SP_GETCASHBOOKSTATEMENT(period.DateStart, period.DateEnd, 0, false, System.Threading.Thread.CurrentThread.CurrentCulture.ToString(), result).ToArray();
			lines.AddRange(cashBookResult.Select(i => i.GetSendFileString(period, businessNumber, SENDFILE_SEPARATOR)));

			result = new ObjectParameter("result", typeof(bool));
			var monthlyStatementResult = db.SP_GETMONTHLYSTATEMENT(period.DateStart, period.DateEnd, 0, result).ToArray();
			lines.AddRange(monthlyStatementResult.Select(i => i.GetSendFileString(period, SENDFILE_SEPARATOR)));

			// Encoding.Default uses the system's default code page; the name pads the period
			// number to two digits, so number 3 gives "-03".
			var sendfile = new FILE
			{
				Content = System.Text.Encoding.Default.GetBytes(lines.JoinString(Environment.NewLine)),
				FileType_t = FILE.FileTypeEnum.Text,
				Name = string.Format("sendfile {0}-{1:00}.txt", period.Year, period.Number),
				MimeType = "text/plain"
			};

			foreach (var acco in db.ACCO
				.Include("FINANCIALPERIOD_ACCO.UTILITYMETERREADING.UTILITYMETER")
				.Include("FINANCIALPERIOD_ACCO.FINANCIALPERIOD"))
			{
				var fpa = acco.FINANCIALPERIOD_ACCO.FirstOrDefault(fa => fa.FINANCIALPERIOD.Year == period.Year && fa.FINANCIALPERIOD.Number == period.Number && fa.Acco_id == acco.Acco_id);
				if (fpa != null)
				{
					// The same FILE object goes to every matching record, so the first SaveChanges
					// stores it and later saves only link to it.
					fpa.FILE = sendfile;
					db.SaveChanges();
				}
			}

			// Read after the saves, since the key is assigned when the file is stored.
			SendFileId = sendfile.File_id;
		}
	}
}
