/*
 * Supplies positive and negative sign text for each sign style; each member name reads
 * positive_negative, so DB_CR gives "DB" and "CR". None_Minus has no positive sign. Unlike the
 * other enum helpers, both methods return empty text for unknown values instead of throwing.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportSignSymbolsEnum
	{
		Undefined,
		None,
		Plus_Minus,
		None_Minus,
		DB_CR,
		R_G,
		I_U,
		F_C
	}

	public static class ExportSignSymbolsEnumHelper
	{
		public static string GetPositiveSign(this ExportSignSymbolsEnum e)
		{
			switch (e)
			{
				case ExportSignSymbolsEnum.Plus_Minus:
					return "+";
				case ExportSignSymbolsEnum.DB_CR:
					return "DB";
				case ExportSignSymbolsEnum.R_G:
					return "R";
				case ExportSignSymbolsEnum.I_U:
					return "I";
				case ExportSignSymbolsEnum.F_C:
					return "F";
				case ExportSignSymbolsEnum.Undefined:
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// None falls to the default here, so it is the only declared member with no negative sign.
		/// </summary>
		public static string GetNegativeSign(this ExportSignSymbolsEnum e)
		{
			switch (e)
			{
				case ExportSignSymbolsEnum.Plus_Minus:
				case ExportSignSymbolsEnum.None_Minus:
					return "-";
				case ExportSignSymbolsEnum.DB_CR:
					return "CR";
				case ExportSignSymbolsEnum.R_G:
					return "G";
				case ExportSignSymbolsEnum.I_U:
					return "U";
				case ExportSignSymbolsEnum.F_C:
					return "C";
				case ExportSignSymbolsEnum.Undefined:
				default:
					return string.Empty;
			}
		}
	}
}
