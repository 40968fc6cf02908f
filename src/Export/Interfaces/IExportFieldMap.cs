/*
 * Contract for one export field mapping: key, field name, export field and sign-symbol flag.
 */
using GaldaRex.Model.Export.Enum.Backend;

namespace GaldaRex.Model.Export.Interfaces
{
	public interface IExportFieldMap
	{
		string Key { get; set; }

		string FieldName { get; set; }

		ExportFieldEnum Field { get; set; }

		bool UseSignSymbol { get; set; }
	}
}
