/*
 * Turns an export template and data models into exported text. GetModelNames lists the fields and
 * actions each data source offers, and Validate checks a template. ExtractHeaderColumns and
 * ExtractModelFields walk a template's column settings in DisplayOrder and pass each to
 * ResolveValueForField. That method takes the value from the model matching the column's source,
 * from a fixed setting or from the current date. ToString then formats one field through
 * ExportString, using the template's quote, delimiter, decimal and sign settings and the column's
 * own settings or defaults for the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using GaldaRex.Gpl;
using GaldaRex.Model.Export.Attributes;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Export.Exceptions;
using GaldaRex.Model.Export.Implementations;
using GaldaRex.Model.Export.Interfaces;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Export.Helpers
{
    public static class ExportHelper
    {
        /// <summary>
        /// Yields one ExportSourceData per source, built from a fresh model's properties, actions
        /// and row type, with the enum value cast to int as its id. This is an iterator, so nothing
        /// runs until the result is enumerated, including the argument check.
        /// </summary>
        public static IEnumerable<ExportSourceData> GetModelNames(ResourceManager resourceManager, ExportSourceEnum source = ExportSourceEnum.Undefined, bool fromInstance = false)
        {
            if (source == ExportSourceEnum.Undefined && fromInstance)
            {
                throw new ArgumentException("The source cannot be 'Undefined' when requesting values from an instanced ExportDataSource.");
            }

            // Undefined and FixedValueField are passed to Except. If either still came through,
            // FixedValueField would throw in the switch, and Undefined would yield an entry with
            // empty field lists and an Undefined row type.
            IEnumerable<ExportSourceEnum> enumerables = source.GetEnumerable(fromInstance).Except
            (
                ExportSourceEnum.Undefined,
                ExportSourceEnum.FixedValueField
            );

            foreach (ExportSourceEnum enumerable in enumerables)
            {
                var name = enumerable.Resource();
                IEnumerable<ExportModelField> exportModelFields = null;
                IEnumerable<ExportModelField> exportModelActions = null;
                var rowType = ExportRowTypeEnum.Undefined;

                switch (enumerable)
                {
                    case ExportSourceEnum.ExportDate:
                        var dateModel = new DateExportModel();

                        exportModelFields = dateModel.GetProperties();
                        exportModelActions = dateModel.GetActions();
                        rowType = dateModel.RowType;
                        break;
                    case ExportSourceEnum.FixedValueField:
                        throw new InvalidOperationException("FixedValueField(s) cannot be obtained using these Export models, add these later on.");
                    case ExportSourceEnum.SalesData:
                        var salesModel = new SalesDataExportModel();

                        exportModelFields = salesModel.GetProperties();
                        exportModelActions = salesModel.GetActions();
                        rowType = salesModel.RowType;
                        break;
                    case ExportSourceEnum.PaymentData:
                        var paymentModel = new PaymentDataExportModel();

                        exportModelFields = paymentModel.GetProperties();
                        exportModelActions = paymentModel.GetActions();
                        rowType = paymentModel.RowType;
                        break;
                    case ExportSourceEnum.Undefined:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                yield return new ExportSourceData(name, (int)enumerable, exportModelFields.EmptyIfNull(), exportModelActions.EmptyIfNull(), rowType);
            }
        }

        /// <summary>
        /// Checks run in this order, and the first failure throws TemplateConfigurationException. A
        /// total width equal to FixedLineWidth passes; sales columns of 10, 8 and 5 against a width
        /// of 20 sum to 23 and throw. The width checks run whatever the delimiter setting.
        /// </summary>
        public static void Validate(this EXPORTTEMPLATE @this)
        {
            // The HasDelimiter guard matters: with None or Undefined the text is empty, and
            // string.Contains with an empty string is always true, so any template with a setting
            // would be rejected.
            if (@this.Delimiter_t.HasDelimiter() && @this.EXPORTSETTING.Any(x => x.Value.Contains(@this.Delimiter_t.GetTextValue())))
            {
                throw new TemplateConfigurationException($"The 'EXPORTSETTING'(s) in the 'EXPORTTEMPLATE' may not contain the symbol used as a field delimiter.");
            }

            if (@this.EXPORTSALESROWCONFIG.Sum(x => x.Length) > @this.FixedLineWidth)
            {
                throw new TemplateConfigurationException("The comined length of the 'EXPORTSALESROWCONFIG' columns exceed the 'EXPORTTEMPLATE.FixedLineWidth'.");
            }
            if (@this.EXPORTPAYMENTROWCONFIG.Sum(x => x.Length) > @this.FixedLineWidth)
            {
                throw new TemplateConfigurationException("The comined length of the 'EXPORTPAYMENTROWCONFIG' columns exceed the 'EXPORTTEMPLATE.FixedLineWidth'.");
            }
            if (@this.EXPORTHEADERCONFIG.Sum(x => x.Length) > @this.FixedLineWidth)
            {
                throw new TemplateConfigurationException("The comined length of the 'EXPORTHEADERCONFIG' columns exceed the 'EXPORTTEMPLATE.FixedLineWidth'.");
            }
        }

        public static string ExtractHeaderRow(this EXPORTTEMPLATE template)
        {
            // Each header field is formatted through ToString, and the results are joined with the
            // delimiter text. With None or Undefined that text is empty, so columns follow one
            // another with nothing between them.
            return template.ExtractHeaderColumns().ToList().Select(x => x.Value.ToString(x, template)).JoinString(template.Delimiter_t.GetTextValue());
        }

        /// <summary>
        /// Header columns are resolved with a null model and no increment. A SalesData or
        /// PaymentData header column therefore throws InvalidOperationException, and an
        /// auto-increment fixed column throws ArgumentException. Columns with equal DisplayOrder
        /// keep their configured order because OrderBy is stable.
        /// </summary>
        public static IEnumerable<ExportModelField> ExtractHeaderColumns(this EXPORTTEMPLATE template)
        {
            var selectedFields = template.EXPORTHEADERCONFIG.OrderBy(x => x.DisplayOrder).ToList();

            foreach (EXPORTHEADERCONFIG column in selectedFields)
            {
                ExportModelField field = column.ResolveValueForField<IExportModel>(null, template, null);

                yield return field;
            }
        }



        /// <summary>
        /// The selector picks which column list of the template to use, for example t =&gt;
        /// t.EXPORTSALESROWCONFIG, and is compiled each time the result is enumerated.
        /// numberIncrement defaults to null here but to 0 on ResolveValueForField, so
        /// auto-increment columns need it passed explicitly.
        /// </summary>
        public static IEnumerable<ExportModelField> ExtractModelFields<TExportModel>(this TExportModel model, EXPORTTEMPLATE template, System.Linq.Expressions.Expression<Func<EXPORTTEMPLATE, IEnumerable<IExportColumnSetting>>> selectedColumns, int? numberIncrement = null)
            where TExportModel : class, IExportModel
        {
            var selectedFields = selectedColumns.Compile().Invoke(template).OrderBy(x => x.DisplayOrder).ToList();

            foreach (IExportColumnSetting column in selectedFields)
            {
                ExportModelField field = column.ResolveValueForField(model, template, numberIncrement);

                yield return field;
            }
        }

        /// <summary>
        /// Used when the column has no Setting: SuggestedLength for width, 2 integer and 2 fraction
        /// digits, right justification and zero padding. An Int field with value 5, no Setting and
        /// SuggestedLength 4 becomes "0005", inside the template's quotes if it has them. Setter
        /// order does not matter because ExportString reads everything in ToString.
        /// </summary>
        public static string ToString<T>(this T @this, ExportModelField field, EXPORTTEMPLATE template)
        {
            return new ExportString<T>(@this, field.Setting?.Length ?? field.SuggestedLength)
                .SetQuote(template.QuotationMark_t)
                .SetDelimiter(template.Delimiter_t.HasDelimiter())
                .SetDecimal(template.DecimalSymbol_t, field.Setting?.DecimalIntegerLength ?? 2, field.Setting?.DecimalFractionLength ?? 2)
                .SetJustification(field.Setting?.Justification_t ?? ExportFieldJustificationEnum.Right)
                .SetPadding(field.Setting?.PaddingCharacter_t ?? ExportPaddingCharacterEnum.Zero)
                .SetPositive(field.UseSignSymbol, template.PositiveSign)
                .SetNegative(field.UseSignSymbol, template.NegativeSign)
                .SetType(field.DataType)
                .ToString();
        }

        /// <summary>
        /// Each source is resolved differently: sales and payment columns need a model of the
        /// matching type, and fixed columns read their setting. fieldName is used only in the error
        /// text.
        /// </summary>
        public static ExportModelField ResolveValueForField<TExportModel>(this IExportColumnSetting column, TExportModel model, EXPORTTEMPLATE template, int? numberIncrement = 0)
            where TExportModel : class, IExportModel
        {
            var fieldName = column.Field_t == ExportFieldEnum.Undefined ? column.EXPORTSETTING.Description : column.Field_t.GetResource();
            string error = $"Unable to resolve the exportmodel for the field '{fieldName}'.";

            switch (column.Source_t)
            {
                case ExportSourceEnum.FixedValueField:
                    return column.ResolveFreeFieldValue(template, numberIncrement);
                case ExportSourceEnum.SalesData:
                    var salesDataModel = model as SalesDataExportModel;

                    if (salesDataModel == null)
                    {
                        throw new InvalidOperationException(error);
                    }

                    // VAT codes come from the template's VAT group mapping rather than the model.
                    // The column's own length, justification and padding apply; Single throws
                    // unless exactly one mapping matches the sale's VAT group.
                    if (column.Field_t == ExportFieldEnum.VatCode)
                    {
                        // The suggested length is the longest ExportCode among all mappings, so
                        // codes "A" and "H21" give 3. Max throws InvalidOperationException when
                        // the template has no mappings.
                        return new ExportModelField(
                            ExportFieldEnum.VatCode,
                            ExportFieldEnum.VatCode.Resource(),
                            ExportFieldDataTypeEnum.String,
                            template.EXPORTTEMPLATE_VATGROUP.Max(x => x.ExportCode.Length))
                        {
                            Setting = column,
                            Value = template.EXPORTTEMPLATE_VATGROUP.Single(x => salesDataModel.VatGroupId == x.VatGroup_id).ExportCode
                        };
                    }

                    return salesDataModel.ResolveValue(salesDataModel, column, template);
                case ExportSourceEnum.PaymentData:
                    var paymentDataModel = model as PaymentDataExportModel;

                    if (paymentDataModel == null)
                    {
                        throw new InvalidOperationException(error);
                    }

                    return paymentDataModel.ResolveValue(paymentDataModel, column, template);
                case ExportSourceEnum.ExportDate:
                    // DateTime.Now is read per column, so two date columns in one row can differ
                    // if time passes between them.
                    return new DateExportModel().ResolveValue(column, DateTime.Now, template);
                case ExportSourceEnum.Undefined:
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds a field from the column's EXPORTSETTING. The type is Int when AutoIncrement is
        /// set and String otherwise, the name comes from Description and the width from Length.
        /// </summary>
        public static ExportModelField ResolveFreeFieldValue(this IExportColumnSetting @this, EXPORTTEMPLATE template, int? numberIncrement = null)
        {
            if (@this.EXPORTSETTING == null)
            {
                throw new InvalidOperationException("Can't resolve a value for a fixed field without a 'EXPORTSETTING'.");
            }

            ExportFieldDataTypeEnum dataType = @this.EXPORTSETTING.AutoIncrement ? ExportFieldDataTypeEnum.Int : ExportFieldDataTypeEnum.String;

            var freeField = new ExportModelField(null, @this.EXPORTSETTING.Description, dataType, @this.EXPORTSETTING.Length)
            {
                Setting = @this
            };

            // The override is written into the shared EXPORTSETTING, so it replaces Value for
            // every later call and for any other code reading that setting.
            if (@this.EXPORTSETTING.OverriddenValue.IsNotEmpty())
            {
                @this.EXPORTSETTING.Value = @this.EXPORTSETTING.OverriddenValue;
            }

            if (@this.EXPORTSETTING.AutoIncrement)
            {
                if (!numberIncrement.HasValue)
                {
                    throw new ArgumentException($"The column is meant to be auto-incremented using the 'numberIncrement' argument but it has no value.");
                }

                // Convert.ToInt32 throws FormatException for non-numeric text. Value "100" with
                // increment 7 and Length 6 gives "000107"; with Length 2, "107" is cut to its
                // leading "10".
                int number = Convert.ToInt32(@this.EXPORTSETTING.Value);

                freeField.Value = new ExportString<int>(number + numberIncrement.Value, @this.EXPORTSETTING.Length)
                    .SetPadding(ExportPaddingCharacterEnum.Zero)
                    .SetJustification(ExportFieldJustificationEnum.Right)
                    .ToString();
            }
            else
            {
                freeField.Value = @this.EXPORTSETTING.Value;
            }

            return freeField;
        }
    }
}
