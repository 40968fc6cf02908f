/*
 * Maps each decimal separator choice to its text and tells whether a choice yields a separator at
 * all. Undefined and None both give empty text, so HasDecimalSymbol is true only for Comma, Period
 * and Space. An integer cast to the enum outside its members makes GetTextValue throw, while
 * HasDecimalSymbol returns false for it.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportDecimalSymbolEnum
	{
		Undefined,
		None,
		Comma,
		Period,
		Space
	}

	public static class ExportDecimalSymbolEnumHelper
	{
		public static string GetTextValue(this ExportDecimalSymbolEnum @this)
		{
			switch (@this)
			{
				case ExportDecimalSymbolEnum.Undefined:
				case ExportDecimalSymbolEnum.None:
					return string.Empty;
				case ExportDecimalSymbolEnum.Comma:
					return ",";
				case ExportDecimalSymbolEnum.Period:
					return ".";
				case ExportDecimalSymbolEnum.Space:
					return " ";
				default:
					throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
			}
		}

		public static bool HasDecimalSymbol(this ExportDecimalSymbolEnum @this)
		{
			switch (@this)
			{
				case ExportDecimalSymbolEnum.Comma:
				case ExportDecimalSymbolEnum.Period:
				case ExportDecimalSymbolEnum.Space:
					return true;
				case ExportDecimalSymbolEnum.Undefined:
				case ExportDecimalSymbolEnum.None:
				default:
					return false;
			}
		}
	}
}
