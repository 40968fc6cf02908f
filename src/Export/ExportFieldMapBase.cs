/*
 * Plain settable implementation of IExportFieldMap that pairs a key and field name with an export
 * field and a sign-symbol flag.
 */
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Interfaces;

namespace GaldaRex.Model.Export
{
	public class ExportFieldMapBase : IExportFieldMap
	{
		#region IExportFieldMap Members

		public string Key { get; set; }

		public string FieldName { get; set; }

		public ExportFieldEnum Field { get; set; }

		public bool UseSignSymbol { get; set; }

		#endregion
	}
}
