/*
 * Carries one export column's description (key, caption, data type, suggested length) and, once
 * resolved, its column setting, value and sign-symbol flag.
 */
namespace GaldaRex.Model.Export
{
    using Enum.Backend;
    using Enum.Frontend;
    using Gpl.Attributes;
    using Interfaces;
    using Resources;

    public class ExportModelField
    {
        public string Key { get; set; }

        public ExportFieldEnum Field { get; set; }

        public string FromResource { get; set; }

        public int SuggestedLength { get; set; }
        public ExportFieldDataTypeEnum DataType { get; set; }
        /// <summary>
        /// Recomputed from DataType on each read.
        /// </summary>
        public string DataTypeKey => ExportFieldDataTypeEnumHelper.GetTextValue( DataType );

        public IExportColumnSetting Setting { get; set; }
        /// <summary>
        /// Filled by ResolveValue; the constructors leave it null.
        /// </summary>
        public object Value { get; set; }

        public bool UseSignSymbol { get; set; }

        public ExportModelField( string key , string fromResource , ExportFieldDataTypeEnum dataType, int suggestedLength = 0 )
        {
            Key = key;
            // Name-keyed fields, as built by the reflection in ExportModelBase, keep Field at
            // Undefined.
            Field = ExportFieldEnum.Undefined;
            FromResource = fromResource;
            DataType = dataType;
            SuggestedLength = suggestedLength;
        }

        public ExportModelField( ExportFieldEnum field , string fromResource , ExportFieldDataTypeEnum dataType, int suggestedLength = 0 )
        {
            // Key is the enum's integer as text, for example a field whose value is 7 gets Key
            // "7".
            Key = ( (int)field ).ToString( );
            Field = field;
            FromResource = fromResource;
            DataType = dataType;
            SuggestedLength = suggestedLength;
        }
    }
}
