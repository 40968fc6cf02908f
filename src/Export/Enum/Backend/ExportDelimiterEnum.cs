/*
 * Maps field delimiter choices to their text and reports whether a choice produces one.
 * HasDelimiter is true exactly for the members whose text is non-empty, so callers can test it
 * before using GetTextValue. Validate and ToString in the export helpers rely on that pairing. An
 * integer outside the members makes GetTextValue throw, while HasDelimiter returns false.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportDelimiterEnum
	{
		Undefined,
		None,
		Comma,
		Semicolon,
		Pipe,
		Tab
	}

	public static class ExportDelimiterEnumHelper
	{
		public static string GetTextValue(this ExportDelimiterEnum @this)
		{
			switch (@this)
			{
				case ExportDelimiterEnum.Comma:
					return ",";
				case ExportDelimiterEnum.Semicolon:
					return ";";
				case ExportDelimiterEnum.Pipe:
					return "|";
				case ExportDelimiterEnum.Tab:
					return "\t";
				case ExportDelimiterEnum.Undefined:
				case ExportDelimiterEnum.None:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
			}
		}

		public static bool HasDelimiter(this ExportDelimiterEnum @this)
		{
			switch (@this)
			{
				case ExportDelimiterEnum.Undefined:
					return false;
				case ExportDelimiterEnum.Comma:
				case ExportDelimiterEnum.Semicolon:
				case ExportDelimiterEnum.Pipe:
				case ExportDelimiterEnum.Tab:
					return true;
				case ExportDelimiterEnum.None:
				default:
					return false;
			}
		}
	}
}
