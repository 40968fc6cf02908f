/*
 * Classifies exported fields as string, integer or decimal and gives each class a text name. The
 * public TypeDictionary maps CLR types to a class. GetExportFieldDataType reads that dictionary,
 * so its entries decide which values ExportString formats as decimals.
 */
using System;
using System.Collections.Generic;

namespace GaldaRex.Model.Export.Enum.Frontend
{
    public enum ExportFieldDataTypeEnum
    {
        Undefined,
        String,
        Int,
        Decimal,
    }

    public static class ExportFieldDataTypeEnumHelper
    {
        /// <summary>
        /// Undefined is reported as "other". An integer cast to the enum outside its members
        /// throws.
        /// </summary>
        public static string GetTextValue(this ExportFieldDataTypeEnum @this)
        {
            switch (@this)
            {
                case ExportFieldDataTypeEnum.Int:
                    return "int";
                case ExportFieldDataTypeEnum.String:
                    return "string";
                case ExportFieldDataTypeEnum.Decimal:
                    return "decimal";
                case ExportFieldDataTypeEnum.Undefined:
                    return "other";
                default:
                    throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
            }
        }

        /// <summary>
        /// Lookup from CLR type to export data type. Bool counts as Int here, so only decimal,
        /// double and float get decimal formatting.
        /// </summary>
        public static Dictionary<Type, ExportFieldDataTypeEnum> TypeDictionary = new Dictionary<Type, ExportFieldDataTypeEnum>
        {
            {typeof(string), ExportFieldDataTypeEnum.String},
            {typeof(char), ExportFieldDataTypeEnum.String},

            {typeof(decimal), ExportFieldDataTypeEnum.Decimal},
            {typeof(double), ExportFieldDataTypeEnum.Decimal},
            {typeof(float), ExportFieldDataTypeEnum.Decimal},

            {typeof(byte), ExportFieldDataTypeEnum.Int},
            {typeof(sbyte), ExportFieldDataTypeEnum.Int},
            {typeof(int), ExportFieldDataTypeEnum.Int},
            {typeof(uint), ExportFieldDataTypeEnum.Int},
            {typeof(long), ExportFieldDataTypeEnum.Int},
            {typeof(ulong), ExportFieldDataTypeEnum.Int},
            {typeof(short), ExportFieldDataTypeEnum.Int},
            {typeof(ushort), ExportFieldDataTypeEnum.Int},

            {typeof(bool), ExportFieldDataTypeEnum.Int}
        };


        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any type not listed, including
        /// nullable forms such as int?, enum types and DateTime, and throws ArgumentNullException
        /// for null. Because the dictionary is public and mutable, entries added elsewhere change
        /// the result.
        /// </summary>
        public static ExportFieldDataTypeEnum GetExportFieldDataType(this Type @this) =>
            TypeDictionary[@this];
    }
}
