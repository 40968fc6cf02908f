/*
 * Builds a receipt as receipt lines, text plus one Code 39 barcode of InternalNumber, laid out for
 * a given character width. BarcodeReceipt holds the width and a ReceiptSerializer_Barcode, and
 * ReceiptAsLines asks the serializer for fresh lines on each read. The serializer's GetLines
 * switches the thread's culture and UI culture to the person's culture and leaves them changed. It
 * then appends the header, the name, registers and barcode block, a separator and the word-wrapped
 * footer.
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
	using System.Diagnostics;
	using System.Globalization;
	using System.Threading;
	using Gpl.Barcode;

	/// <summary>
	/// Lets XmlSerializer recognize these derived line types and the serializer type when they
	/// appear where a base or object type is declared.
	/// </summary>
	[XmlInclude(typeof(ReceiptLine))]
	[XmlInclude(typeof(TextLine))]
	[XmlInclude(typeof(BarcodeLine))]

	[XmlInclude(typeof(ReceiptSerializer_Barcode))]
	[DataContract]
	public class BarcodeReceipt
	{
		[DataMember]
		public int Width { get; set; }

		public ReceiptSerializer_Barcode Serializer { get; set; }

		/// <summary>
		/// Rebuilt on every read, and null when Serializer is null; each read also changes the
		/// thread's culture through GetLines.
		/// </summary>
		public List<ReceiptLine> ReceiptAsLines { get { return Serializer?.GetLines(Width).ToList(); } }

		private BarcodeReceipt () { }

		public BarcodeReceipt(ReceiptSerializer_Barcode receipt, int width)
		{
			Serializer = receipt;
			// Only when a debugger is attached is a width of 0 replaced by 40; otherwise 0 is
			// kept, and the barcode block and footer then produce no lines.
			Width = Debugger.IsAttached && width == 0 ? 40 : width;
		}

	}

	[Serializable]
	public class ReceiptSerializer_Barcode
	{
		public class ReceiptHeader
		{
			#region Fields

			public ReceiptHelper.Pos POS { get; set; }

			public DateTime AccessDateTime { get; set; }
			
			#endregion


			#region Methods

			public TextLine[] GetLines(int width)
			{
				List<string> lines = new List<string>();

				// Without POS the header is empty; with POS but no POS.ACCO, only the access point
				// line and the separator are produced.
				if (POS != null)
				{
					if (POS.ACCO != null)
					{
						// The accommodation is copied field by field into a new
						// ReceiptHelper.Accommodation, with an empty Address when none is set;
						// null is passed in place of a user.
						lines.AddRange(ReceiptHelper.GetHeaderLines(width, new ReceiptHelper.Accommodation
						{
							ADDRESS = (POS.ACCO.ADDRESS == null) ? new ReceiptHelper.Address() : new ReceiptHelper.Address
							{
								Street = POS.ACCO.ADDRESS.Street,
								HouseNumber = POS.ACCO.ADDRESS.HouseNumber,
								HouseLetter = POS.ACCO.ADDRESS.HouseLetter,
								HouseNumberAddition = POS.ACCO.ADDRESS.HouseNumberAddition,
								HouseNumberDesignation = POS.ACCO.ADDRESS.HouseNumberDesignation,
								ZipCode = POS.ACCO.ADDRESS.ZipCode,
								City = POS.ACCO.ADDRESS.City
							},
							Description = POS.ACCO.Description,
							PhoneNumber = POS.ACCO.PhoneNumber
						}, null, AccessDateTime));
					}
					lines.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("PosAccessPoint"), POS.Description));

					lines.Add(ReceiptHelper.GetSeparator(width, '_'));
				}

				return lines
					.Select(l => new TextLine { Content = l })
					.ToArray()
				;
			}

			#endregion
		}

		public class Access
		{
			#region Fields
			public string RegisterDescription { get; set; }
			public DateTime LeaveBefore { get; set; }

			public int SoldCredits { get; set; }
			public int UsedCredits { get; set; }
			/// <summary>
			/// Zero when nothing was sold; otherwise sold minus used, which goes negative when more
			/// was used than sold, e.g. 5 sold and 7 used gives -2.
			/// </summary>
			public int AvailableCredits { get { return SoldCredits <= 0 ? 0 : SoldCredits - UsedCredits; } }

			public DateTime AccessStartDate { get; set; }
			public DateTime AccessEndDate { get; set; }

			#endregion
		}

		public class ReceiptFooter
		{
			#region Methods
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
			#endregion
		}

		public class Register
		{
			public string Description { get; set; }
			public int Register_id { get; set; }
		}

		public ReceiptHeader Header { get; set; }

		public ReceiptHelper.Person PERSON { get; set; }

		public ReceiptFooter Footer { get; set; }

		public string InternalNumber { get; set; }

		public Register [] Registers { get; set; }

		/// <summary>
		/// The person's culture applies only when PERSON has a non-empty CultureInfo string;
		/// otherwise the thread's current culture is returned.
		/// </summary>
		public CultureInfo Culture { get { return PERSON != null && !string.IsNullOrEmpty(PERSON.CultureInfo) ? PERSON.CultureInfo_t : Thread.CurrentThread.CurrentCulture; } }

		public ReceiptLine [] GetBarcodeLines(int width)
		{
			if (width == 0)
				return new ReceiptLine[0];

			const int BARCODE_HEIGHT = 16;
			List<ReceiptLine> lines = new List<ReceiptLine>();
			// The name is printed when first name and surname are non-null; prefixes may be null.
			if ((PERSON != null) && (PERSON.FirstName != null) && (PERSON.Surname != null))
				lines.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("Student"), PERSON.FullNameDeleted, BARCODE_HEIGHT).Select(l => new TextLine { Content = l }));
			// The same TextLine instance is added three times below, so all three entries share
			// one object.
			var emptyLine = new TextLine { Content = ReceiptHelper.GetEmptyLine(width) };
			lines.Add(emptyLine);
			if (Registers.Count() > 0)
			{
				lines.Add(new TextLine { Content = GaldaRexResource.Resource("Registers") }); 
				foreach (Register register in Registers)
				{
					// The description is cut so that, with the four-character prefix, the line
					// fits the width: at width 40 at most 36 characters are kept.
					int descriptionSize = System.Math.Min(register.Description.Count(), width - 4);
					lines.Add(new TextLine { Content = "  - " + register.Description.Substring(0,descriptionSize) });
				}
			}
			lines.Add(emptyLine);
			lines.Add(new BarcodeLine { Barcode = new Barcode { code = InternalNumber, type = Barcode.BarcodeType.code39 } });
			lines.Add(emptyLine);

			return lines.ToArray();
		}
		
		public ReceiptLine [] GetLines(int Width)
		{
			// Set before any line is built, so the localized resources and formatting used by the
			// header, the barcode block and the footer follow this receipt's culture.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = this.Culture;

			var lines = new List<ReceiptLine>();
			if (Header != null)
				lines.AddRange(Header.GetLines(Width));
			lines.AddRange(GetBarcodeLines(Width));

			lines.Add(new TextLine { Content = ReceiptHelper.GetSeparator(Width, '_') });
			if (Footer != null)
				lines.AddRange(Footer.GetLines(Width));

			return lines.ToArray();
			
		}
	}
}
