/*
 * Lays out a person's visits per register as plain-text receipt lines. PersonVisitsReceipt hands
 * XML and width to ReceiptBase. ReceiptSerializer_PersonVisits.GetLines sets the thread's culture
 * from the person, then adds the header, customer name, a separator, each visit's lines, another
 * separator and the footer text. Person, Visits and Footer are used without null checks, so they
 * must be set before GetLines.
 */
namespace GaldaRex.Model.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Linq;
	using Gpl;
	using Resources;
	using System.Data.Objects.SqlClient;
	using System.Globalization;
	using System.Threading;

	[DataContract]
	public class PersonVisitsReceipt : ReceiptBase<ReceiptSerializer_PersonVisits, string>
	{
		public PersonVisitsReceipt(string xml, int width) : base(xml, width) { }
	}

	[Serializable]
	public class ReceiptSerializer_PersonVisits : IReceiptSerializer<string>
	{
		public class ReceiptHeader
		{
			public ReceiptHelper.Accommodation Accommodation { get; set; }

			public DateTime TimeStamp { get; set; }

			public ReceiptHelper.ApplicationUser ApplicationUser { get; set; }


			#region Methods

			public string[] GetHeaderLines(int width)
			{

				List<string> lines = new List<string>();
				// No accommodation means no header lines; otherwise its address is copied, with an
				// empty Address when none is set, and passed with the user and timestamp.
				if (Accommodation == null)
					return lines.ToArray();
				lines.AddRange(ReceiptHelper.GetHeaderLines(width, new ReceiptHelper.Accommodation
				{
					ADDRESS = (Accommodation.ADDRESS == null) ? new ReceiptHelper.Address() : new ReceiptHelper.Address
					{
						Street = Accommodation.ADDRESS.Street,
						HouseNumber = Accommodation.ADDRESS.HouseNumber,
						HouseLetter = Accommodation.ADDRESS.HouseLetter,
						HouseNumberAddition = Accommodation.ADDRESS.HouseNumberAddition,
						HouseNumberDesignation = Accommodation.ADDRESS.HouseNumberDesignation,
						ZipCode = Accommodation.ADDRESS.ZipCode,
						City = Accommodation.ADDRESS.City
					},
					Description = Accommodation.Description,
					PhoneNumber = Accommodation.PhoneNumber
				}, ApplicationUser, TimeStamp));


				return lines.ToArray();
			}

			#endregion
		}

		public class Visit
		{
			public string RegisterDescription { get; set; }
			public int Visits { get; set; }
			public DateTime TimeStamp { get; set; }

			/// <summary>
			/// The count is right-aligned in 4 columns and the full timestamp in 17, and the
			/// description gets the rest: at width 40 the right part takes 21 characters, so a
			/// description of up to 19 fits on one line.
			/// </summary>
			public string[] FitToWidth(int width, int? leftColumnWidth = null, string leftSpacing = null)
			{

				string part1 = RegisterDescription;
				string part2 = Visits.ToString();
				string part3 = TimeStamp.GetFullDateTimeString();

				if (width == 0)
					return new string[0];

				List<string> lines = new List<string>();

				if (string.IsNullOrEmpty(part2) && string.IsNullOrEmpty(part2) && string.IsNullOrEmpty(part3))
				{
					lines.Add(part1.Truncate(width).PadRight(width));
				}
				else
				{
					// PadLeft never truncates, so a longer count or timestamp widens this part and
					// narrows the description column.
					string variablePart = part2.PadLeft(4) + part3.PadLeft(17);
					int fixedPartWidth = width - variablePart.Length;
					// A description too long for its column is truncated to the full width on a
					// line of its own, and the count and timestamp go right-aligned on a second
					// line.
					if (part1.Length > fixedPartWidth)
					{
						lines.Add(part1.Truncate(width).PadRight(width));
						lines.Add(variablePart.PadLeft(width));
					}
					else
					{
						lines.Add(part1.PadRight(fixedPartWidth) + variablePart);
					}
				}
				return lines.ToArray();
			}
		}

		public class ReceiptFooter
		{
			public string AdvertisingTextOnReceipt { get; set; }

			public TextLine[] GetLines(int width)
			{
				if (width == 0)
					return new TextLine[0];

				return StringHelper.WordWrap(AdvertisingTextOnReceipt, width)
					.Select(l => new TextLine
					{
						Content = StringHelper.Center(l, width)
					})
					.ToArray();
			}
		}

		public ReceiptHeader Header { get; set; }

		public ReceiptHelper.Person Person { get; set; }

		public Visit[] Visits { get; set; }

		public ReceiptFooter Footer { get; set; }

		/// <summary>
		/// Falls back to the thread's culture when there is no person or the person's CultureInfo
		/// is null.
		/// </summary>
		public CultureInfo Culture { get { return Person == null || Person.CultureInfo == null ? Thread.CurrentThread.CurrentCulture : Person.CultureInfo_t; } }

		public string[] GetLines(int width, bool isDuplicate = false)
		{
			// The culture assigned here stays on the thread after GetLines returns.
			Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(Culture ?? Thread.CurrentThread.CurrentCulture);

			var lines = new List<string>();

			if (Header != null)
				lines.AddRange(Header.GetHeaderLines(width));

			lines.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("CustomerName"), Person.FullNameDeleted));

			lines.Add(ReceiptHelper.GetSeparator(width, '_'));

				lines.AddRange(Visits.SelectMany(v => v.FitToWidth(width)));

			lines.Add(ReceiptHelper.GetSeparator(width, '_'));
			lines.AddRange(Footer.GetLines(width).Select(l => l.Content));

			return lines.ToArray();
		}
	}
}
