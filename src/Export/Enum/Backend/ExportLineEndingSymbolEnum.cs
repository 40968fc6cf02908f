/*
 * Maps line ending choices to their control characters; CarriageReturnLineFeed gives the
 * two-character CR LF sequence. Undefined and None give empty text. HasLineEndingSymbol is true
 * exactly for the three members whose text is non-empty, so it can guard any use of that text.
 * Integers outside the members make GetTextValue throw.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportLineEndingSymbolEnum
	{
		Undefined,
		None,
		CarriageReturn,
		LineFeed,
		CarriageReturnLineFeed
	}

	public static class ExportLineEndingSymbolEnumHelper
	{
		public static string GetTextValue(this ExportLineEndingSymbolEnum @this)
		{
			switch (@this)
			{
				case ExportLineEndingSymbolEnum.Undefined:
				case ExportLineEndingSymbolEnum.None:
					return string.Empty;
				case ExportLineEndingSymbolEnum.CarriageReturn:
					return "\r";
				case ExportLineEndingSymbolEnum.LineFeed:
					return "\n";
				case ExportLineEndingSymbolEnum.CarriageReturnLineFeed:
					return "\r\n";
				default:
					throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
			}
		}

		public static bool HasLineEndingSymbol(this ExportLineEndingSymbolEnum @this)
		{
			switch (@this)
			{
				case ExportLineEndingSymbolEnum.CarriageReturn:
				case ExportLineEndingSymbolEnum.LineFeed:
				case ExportLineEndingSymbolEnum.CarriageReturnLineFeed:
					return true;
				case ExportLineEndingSymbolEnum.Undefined:
				case ExportLineEndingSymbolEnum.None:
				default:
					return false;
			}
		}
	}
}
