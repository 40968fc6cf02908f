using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
	public enum ExportPaddingCharacterEnum
	{
		Undefined,
		Space,
		X,
		Dash,
		None,
		Zero
	}

	/// <summary>
	/// Maps the padding setting to the character used to fill fixed-width fields.
	/// </summary>
	public static class ExportPaddingCharacterEnumHelper
	{
		/// <summary>
		/// Undefined and None return null, meaning no padding.
		/// </summary>
		public static char? GetCharValue(this ExportPaddingCharacterEnum @this)
		{
			switch (@this)
			{
				case ExportPaddingCharacterEnum.Space:
					return ' ';
				case ExportPaddingCharacterEnum.X:
					return 'X';
				case ExportPaddingCharacterEnum.Dash:
					return '-';
				case ExportPaddingCharacterEnum.Undefined:
				case ExportPaddingCharacterEnum.None:
					return null;
				case ExportPaddingCharacterEnum.Zero:
					return '0';
				default:
					throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
			}
		}

		/// <summary>
		/// Returns the padding character as text, or empty when Undefined or None.
		/// </summary>
		public static string GetTextValue(this ExportPaddingCharacterEnum @this)
		{
			char? e = @this.GetCharValue();
			return e == null ? string.Empty : e.ToString();
		}

		/// <summary>
		/// Undefined and None return false, as GetCharValue gives them no character, so ExportString
		/// will not pad them.
		/// </summary>
		public static bool HasPaddingSymbol(this ExportPaddingCharacterEnum @this)
		{
			switch (@this)
			{
				case ExportPaddingCharacterEnum.Space:
				case ExportPaddingCharacterEnum.X:
				case ExportPaddingCharacterEnum.Dash:
				case ExportPaddingCharacterEnum.Zero:
					return true;
				case ExportPaddingCharacterEnum.Undefined:
				case ExportPaddingCharacterEnum.None:
				default:
					return false;
			}
		}
	}
}
