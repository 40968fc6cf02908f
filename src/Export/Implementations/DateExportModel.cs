/*
 * Exposes parts of one DateTime as export fields and resolves a configured column to a typed
 * value. The parameterless constructor registers each date property under its ExportFieldEnum
 * value. ResolveValue builds a fresh instance from the requested date and the template's date
 * format. It evaluates the property or action registered for the column's field and labels the
 * result with a data type taken from that member's declared type.
 */
using System;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Gpl.Attributes;
using GaldaRex.Gpl.Logging;
using GaldaRex.Model.Export.Attributes;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Export.Exceptions;
using GaldaRex.Model.Export.Interfaces;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Export.Implementations
{
    [ResourceKey("ExportDate")]
    public class DateExportModel : ExportModelComputed<DateExportModel>
    {
        /// <summary>
        /// Only FormattedDate reads Format; when it is empty, DateTime.ToString falls back to the
        /// current culture's general "G" pattern.
        /// </summary>
        public readonly string Format = string.Empty;
        /// <summary>
        /// Captured at construction, so an instance from the parameterless constructor holds its
        /// creation moment; the two-argument constructor overwrites it.
        /// </summary>
        public readonly DateTime Value = DateTime.Now;

        public DateExportModel() : base( ExportSourceEnum.ExportDate, ErrorHandling.Throw, ExportRowTypeEnum.All )
        {
            AddProperty( x => x.Day, ExportFieldEnum.Day );
            AddProperty( x => x.DayName, ExportFieldEnum.DayName );
            AddProperty( x => x.DayNameShort, ExportFieldEnum.DayNameShort );
            AddProperty( x => x.Month, ExportFieldEnum.Month );
            AddProperty( x => x.MonthName, ExportFieldEnum.MonthName );
            AddProperty( x => x.MonthNameShort, ExportFieldEnum.MonthNameShort );
            AddProperty( x => x.Year, ExportFieldEnum.Year );
            AddProperty( x => x.Hour, ExportFieldEnum.Hour );
            AddProperty( x => x.Minute, ExportFieldEnum.Minute );
            AddProperty( x => x.Second, ExportFieldEnum.Second );
            AddProperty( x => x.FormattedDate, ExportFieldEnum.FormattedDate );
            AddProperty( x => x.WeekNumber, ExportFieldEnum.WeekNumber );
        }

        /// <summary>
        /// Chaining to this() runs the field initializers and registrations first; the body then
        /// replaces the readonly fields, which a constructor is allowed to do.
        /// </summary>
        public DateExportModel( DateTime dateTime, string format = "" ) : this()
        {
            Format = format;
            Value = dateTime;
        }

        [ResourceKey("Day")]
        [SuggestedLength(2)]
        public int Day => Value.Day;

        [ResourceKey("DayName")]
        [SuggestedLength(20)]
        public string DayName => Value.ToString("dddd");

        [ResourceKey("DayNameShort")]
        [SuggestedLength(3)]
        public string DayNameShort => Value.ToString("ddd");

        [ResourceKey("WeekNumber")]
        [SuggestedLength(2)]
        public int WeekNumber => DateTimeHelper.GetWeekOfYear( Value );

        [ResourceKey("Month")]
        [SuggestedLength(2)]
        public int Month => Value.Month;

        [ResourceKey("MonthName")]
        [SuggestedLength(20)]
        public string MonthName => Value.ToString("MMMM");

        [ResourceKey("MonthNameShort")]
        [SuggestedLength(3)]
        public string MonthNameShort => Value.ToString("MMM");

        [ResourceKey("Year")]
        [SuggestedLength(4)]
        public int Year => Value.Year;

        [ResourceKey("Hour")]
        [SuggestedLength(2)]
        public int Hour => Value.Hour;

        [ResourceKey("Minute")]
        [SuggestedLength(2)]
        public int Minute => Value.Minute;

        [ResourceKey("Second")]
        [SuggestedLength(2)]
        public int Second => Value.Second;

        /// <summary>
        /// With a Format of "dd-MM-yyyy" this gives a two-digit day, a two-digit month and a
        /// four-digit year joined by dashes.
        /// </summary>
        [ResourceKey("FormattedDate")]
        [SuggestedLength(20)]
        public string FormattedDate => Value.ToString( Format );

        /// <summary>
        /// The receiving instance supplies no values: every field is read from the new instance c,
        /// so the result depends only on date, template.DateFormat and the column setting.
        /// </summary>
        public override ExportModelField ResolveValue(IExportColumnSetting @this, DateTime date, EXPORTTEMPLATE template)
        {
            var c = new DateExportModel( date, template.DateFormat );

            // SingleOrDefault throws InvalidOperationException if two registered entries share the
            // column's field.
            var property = c.Properties.SingleOrDefault( x => x.Field == @this.Field_t );
            var action = c.Actions.SingleOrDefault( x => x.Field == @this.Field_t );

            if ( property == null && action == null )
            {
                throw new IndexOutOfRangeException(
                    $"The field index '{((int) @this.Field_t)}: {@this.Field_t.Resource()}' is not mapped in the '{typeof(DateExportModel).Name}'." );
            }

            // A property wins when both lists match; its Key labels the column in every return
            // path, including the fallback below.
            var value = property ?? (IExportFieldMap) action;

            try
            {
                if ( property != null )
                {
                    // The stored expression is compiled and run against c on each call; the
                    // property's declared type, not the runtime value, picks the data type.
                    var dataValue = property.Property.Compile().Invoke( c );
                    var pi = ReflectionHelper.GetPropertyInfo( property.Property );

                    return new ExportModelField( @this.Field_t, value.Key.Resource(), ExportFieldDataTypeEnumHelper.GetExportFieldDataType( pi.PropertyType ) )
                           {
                               Value = dataValue,
                               Setting = @this
                           };
                }

                var actionValue = action.Action.Compile().Invoke( c );
                var ai = ReflectionHelper.GetMethodInfo( action.Action );

                var z = new ExportModelField( @this.Field_t, value.Key.Resource(), ExportFieldDataTypeEnumHelper.GetExportFieldDataType( ai.ReturnType ) )
                {
                    Value = actionValue,
                    Setting = @this
                };

                return z;
            }
            catch ( NullReferenceException ex )
            {
                // Only NullReferenceException is caught and logged here; throw rethrows it with
                // its original stack trace, and other exceptions propagate unlogged.
                DebugLog.LogError( ex.ToString() );
                if ( c.ErrorHandling == ErrorHandling.Throw )
                {
                    throw;
                }
            }
            // Reached only after a caught exception that was not rethrown, giving an empty String
            // field regardless of the member's own type.
            return new ExportModelField( @this.Field_t, value.Key.Resource(), ExportFieldDataTypeEnum.String )
            {
                Value = string.Empty,
                Setting = @this
            };
        }
    }
}
