/*
 * Formats one value as export text in a fixed order: empty handling, optional decimal formatting,
 * truncation to Length, padding, then quoting. Setters return the same instance for chaining, and
 * their values are read only in ToString. Unset settings keep enum defaults, which mean no
 * padding, no quotes and no decimal formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;

namespace GaldaRex.Model.Export.Helpers
{
	public class ExportString<T>
	{
		private readonly T _value;

		public int Length { get; private set; }

		private ExportPaddingCharacterEnum _padding;
		private ExportQuoteEnum _quote;
		private ExportFieldJustificationEnum _justification;
		private bool _useDelimiter;
		private ExportDecimalSymbolEnum _decimalSymbol;
		private IEnumerable<string> _decimalCharacters;
		private string _positive;
		private string _negative;
		private ExportFieldDataTypeEnum _type;
		private int _fractLength;
		private int _intLength;

		public ExportString(T value, int length)
		{
			_value = value;
			Length = length;
		}

		public ExportString<T> SetQuote(ExportQuoteEnum quote)
		{
			_quote = quote;
			return this;
		}

		public ExportString<T> SetPadding(ExportPaddingCharacterEnum padding)
		{
			_padding = padding;
			return this;
		}

		public ExportString<T> SetJustification(ExportFieldJustificationEnum justification)
		{
			_justification = justification;
			return this;
		}

		public ExportString<T> SetDelimiter(bool useDelimiter)
		{
			_useDelimiter = useDelimiter;
			return this;
		}

		public ExportString<T> SetDecimal(ExportDecimalSymbolEnum decimalSymbol, int intLength, int fractLength)
		{
			_intLength = intLength;
			_fractLength = fractLength;
			_decimalCharacters = decimalSymbol.GetEnumerable().Select(x => x.GetTextValue()).Distinct();
			_decimalSymbol = decimalSymbol;

			return this;
		}

		/// <summary>
		/// A null sign here makes decimal formatting use an empty positive sign and "-" for
		/// negatives, so negative values keep a minus even without sign symbols.
		/// </summary>
		public ExportString<T> SetPositive(bool useSignSymbol, string positive)
		{
			_positive = useSignSymbol ? positive : null;
			return this;
		}

		public ExportString<T> SetNegative(bool useSignSymbol, string negative)
		{
			_negative = useSignSymbol ? negative : null;
			return this;
		}

		public ExportString<T> SetType(ExportFieldDataTypeEnum e)
		{
			_type = e;
			return this;
		}

		public override string ToString()
		{
			var result = string.Empty;

			if (_value.IsNullOrEmpty())
			{
				// With a delimiter and no quote, an empty value becomes empty text. Otherwise the
				// width is filled with padding text, and quotes are added unless the quote is
				// Undefined; None adds nothing because its text is empty.
				if (_useDelimiter && !_quote.HasQuote())
				{
					return result;
				}

				result = string.Empty.Repeat(_padding.GetTextValue(), Length);
				if (_quote != ExportQuoteEnum.Undefined)
				{
					result = _quote.GetTextValue() + result + _quote.GetTextValue();
				}

				return result;
			}

			result = _value.ToString();

			if (_type == ExportFieldDataTypeEnum.Decimal)
			{
				var format = new DecimalFormat()
				{
					DecimalSymbol = _decimalSymbol.GetTextValue(),
					IntegerLength = _intLength,
					FractionLength = _fractLength,
					PositiveSign = _positive ?? string.Empty,
					NegativeSign = _negative ?? "-"
				};

				// Uses current-culture parsing, so the text must be a valid decimal in that
				// culture.
				result = decimal.Parse(result).Format(format);
			}

			// Truncation happens after decimal formatting, so the formatted text is cut to Length.
			if (result.Length >= Length)
			{
				result = result.Substring(0, Length);
			}

			var gpl = _padding.GetTextValue();
			// Right justification pads on the left, and any other value, including an unset one,
			// pads on the right. "42" with Length 5 and Zero padding gives "00042" or "42000".
			if (_padding.HasPaddingSymbol())
			{
				switch (_justification)
				{
					case ExportFieldJustificationEnum.Right:
						result = result.PadLeft(Length, Convert.ToChar(gpl));
						break;
					default:
						result = result.PadRight(Length, Convert.ToChar(gpl));
						break;
				}
			}

			// Quotes go outside the padded width, so a quoted field is Length plus two characters.
			if (_quote.HasQuote())
			{
				result = _quote.GetTextValue() + result + _quote.GetTextValue();
			}

			return result;
		}
	}
}
