/*
 * Groups one export source's name, numeric value and row type with the fields and actions it
 * offers.
 */
namespace GaldaRex.Model.Export
{
    using Enum.Frontend;
    using System.Collections.Generic;
    using System.Linq;
    using Gpl;

    public class ExportSourceData
    {
        public ExportRowTypeEnum RowType { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }

        public IList<ExportModelField> Fields { get; set; } = new List<ExportModelField>();
        public IList<ExportModelField> Actions { get; set; } = new List<ExportModelField>();

        /// <summary>
        /// This constructor leaves Fields and Actions as the empty lists from their initializers.
        /// </summary>
        public ExportSourceData(string name, int value, ExportRowTypeEnum rowType)
        {
            Name = name;
            Value = value;
            RowType= rowType;
        }

        public ExportSourceData(string name, int value, IEnumerable<ExportModelField> fields, IEnumerable<ExportModelField> actions, ExportRowTypeEnum rowType )
            : this(name, value, rowType)
        {
            // ToList copies the given sequences after EmptyIfNull, so later changes to them don't
            // reach Fields or Actions.
            Fields = fields.EmptyIfNull().ToList( );
            Actions = actions.EmptyIfNull().ToList( );
        }
    }
}
