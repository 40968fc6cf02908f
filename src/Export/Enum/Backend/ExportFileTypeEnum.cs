/*
 * Maps export file types to extension text without a leading dot, with empty text for Undefined.
 * HasFileType is true only for Csv and Txt. GetTextValue throws for integers outside the declared
 * members.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportFileTypeEnum
	{
		Undefined,
		Csv,
		Txt
	}

	public static class ExportFileTypeEnumHelper
	{
		public static string GetTextValue(this ExportFileTypeEnum @this)
		{
			switch (@this)
			{
				case ExportFileTypeEnum.Undefined:
					return string.Empty;
				case ExportFileTypeEnum.Csv:
					return "csv";
				case ExportFileTypeEnum.Txt:
					return "txt";
				default:
					throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
			}
		}

		public static bool HasFileType(this ExportFileTypeEnum @this)
		{
			switch (@this)
			{
				case ExportFileTypeEnum.Csv:
				case ExportFileTypeEnum.Txt:
					return true;
				default:
					return false;
			}
		}
	}
}
