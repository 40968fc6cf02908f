/*
 * Maps an entity type onto an export model: each PropertyMap pairs an entity getter with a model
 * property, and each ActionMap names a model method plus the property maps it depends on. Derived
 * models register maps through AddProperty and AddAction, which reject a second map for the same
 * field. Initialize creates a model and copies entity values into it along those maps.
 * ResolveValue then produces the value for one configured column, and ExtractToJson dumps the
 * entity's mapped values keyed by resource key. The GetActions and GetProperties overrides list
 * the mapped members not marked HideFromUi.
 */
namespace GaldaRex.Model.Export
{
    using Attributes;
    using Enum.Backend;
    using Enum.Frontend;
    using Exceptions;
    using Gpl;
    using Gpl.Attributes;
    using Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Resources;

    public abstract class ExportModelFromEntity<TExportModel, TExportEntity> : ExportModelBase<TExportModel>, IExportModelFromEntity<TExportModel, TExportEntity>
           where TExportModel : class, new()
           where TExportEntity : class, IExportData
    {
        public HashSet<ActionMap> Actions { get; set; } = new HashSet<ActionMap>( );

        public HashSet<PropertyMap> Properties { get; set; } = new HashSet<PropertyMap>( );

        #region construct
        /// <summary>
        /// Unlike ExportModelComputed, errors are ignored by default, so ResolveValue substitutes
        /// empty values for null references.
        /// </summary>
        protected ExportModelFromEntity( ExportSourceEnum source , ExportRowTypeEnum targetRowType, ErrorHandling errorHandling = ErrorHandling.Ignore )
            : base( source, errorHandling, targetRowType )
        {
        }
        #endregion

        #region mapping
        /// <summary>
        /// Returns the new map so it can be passed to AddAction as a dependency.
        /// </summary>
        public PropertyMap AddProperty( Expression<Func<TExportEntity, object>> source, Expression<Func<TExportModel, object>> property, ExportFieldEnum field )
        {
            var prop = property.GetPropertyInfo(false);
            // More than one UseSignSymbol attribute makes SingleOrDefault throw; none means no
            // sign symbol, and Single below throws unless there is exactly one resource key.
            var signAttribute = prop.GetCustomAttributes( typeof( UseSignSymbolAttribute ), true ).Cast<UseSignSymbolAttribute>( ).SingleOrDefault( );
            var useSignSymbol = signAttribute?.UseSignSymbol ?? false;

            var map = new PropertyMap
            {
                Key = prop.GetResourceKeys( ).Single( ),
                FieldName = prop.Name,
                EntityProperty = source,
                ExportModelProperty = property,
                Field = field,
                UseSignSymbol = useSignSymbol
            };

            // Throws before adding, so a rejected map leaves Properties unchanged.
            if( Properties.Any( p => p.Field == map.Field ) )
                throw new ApplicationException( $"A property for field {map.Field} already exists on model {typeof(TExportModel)}" );

            Properties.Add( map );
            return map;
        }

        /// <summary>
        /// Dependencies are property maps whose model values are checked before the action is
        /// invoked in ResolveValue.
        /// </summary>
        public void AddAction( Expression<Func<TExportModel, object>> action, ExportFieldEnum field, params PropertyMap[ ] dependencies )
        {
            var act = action.GetMethodInfo( )  ;

            var signAttribute = act.GetCustomAttributes( typeof( UseSignSymbolAttribute ), true ).Cast<UseSignSymbolAttribute>( ).SingleOrDefault( );
            var useSignSymbol = signAttribute?.UseSignSymbol ?? false;

            var map = new ActionMap
            {
                Key = act.GetResourceKeys( ).Single( ),
                Action = action,
                FieldName = act.Name,
                DependsOn = dependencies,
                Field = field,
                UseSignSymbol = useSignSymbol
            };

            // Uniqueness is by Field within Actions only; a property and an action may still share
            // a field, and ResolveValue then uses the property.
            if( Actions.Any( p => p.Field == map.Field ) )
                throw new ApplicationException( $"An action for field {map.Field} already exists on model {typeof(TExportModel)}" );

            Actions.Add( map );
        }
        #endregion

        #region ConvertToJson
        /// <summary>
        /// Reads from the entity rather than from a model, so it works without Initialize; each
        /// getter is compiled anew on every call.
        /// </summary>
        public string ExtractToJson( TExportEntity entity )
        {
            var jsonDictionary = new Dictionary<string, string>( );

            var x = Expression.Parameter( typeof( TExportEntity ) );

            foreach( var property in Properties )
            {
                var ep = property.EntityProperty.Compile( );
                // Values become text via ToString, so numbers and dates follow the current
                // culture; Add throws if two property maps share the same Key.
                var value = ep.Invoke( entity );

                // A null entity value is written as null.
                jsonDictionary.Add( property.Key, value?.ToString( ) );
            }

            // For a single map with Key Amount and entity value 12, the result is an indented
            // object holding "Amount": "12".
            return JsonConvert.SerializeObject( jsonDictionary, Formatting.Indented );
        }
        #endregion

        #region resolve
        public ExportModelField ResolveValue( TExportModel model, IExportColumnSetting setting, EXPORTTEMPLATE template )
        {
            // The duplicate checks in AddProperty and AddAction leave at most one match per set,
            // so these SingleOrDefault calls do not throw.
            var property = Properties.SingleOrDefault( x => x.Field == setting.Field_t );
            var action = Actions.SingleOrDefault( x => x.Field == setting.Field_t );

            // Thrown before the try block, so an unmapped field propagates whatever ErrorHandling
            // says.
            if( property == null && action == null )
                throw new IndexOutOfRangeException( $"The field index '{(int)setting.Field_t}: {GaldaRexResource.Resource( setting.Field_t )}' is not mapped in the '{typeof( TExportModel ).Name}'." );

            // A property map wins when both a property and an action cover the field.
            var map = (IExportFieldMap)property ?? action;

            try
            {
                if( property != null )
                {
                    // The data type is taken from the entity property's type, while the value is
                    // read from the model property.
                    var pinfo = property.EntityProperty.GetPropertyInfo(false);
                    var pFunc = property.ExportModelProperty.Compile( );
                    var value = pFunc.Invoke( model );
                    var targetDataType = ExportFieldDataTypeEnumHelper.GetExportFieldDataType( pinfo.PropertyType );

                    // Resolved fields carry a suggested length of 0.
                    var result = new ExportModelField(
                        setting.Field_t,
                        GaldaRexResource.Resource( map.Key ),
                        targetDataType,
                        0
                    )
                    {
                        Setting = setting,
                        Value = value,
                        UseSignSymbol = property.UseSignSymbol
                    };

                    return result;
                }
                else
                {
                    // Each dependency's model value must be non-default and numeric according to
                    // IsNullOrDefault and IsNumber; otherwise the action is not invoked.
                    foreach( var dependency in action.DependsOn )
                    {
                        var fromvalue = dependency.ExportModelProperty.Compile( ).Invoke( model );
                        // This InvalidOperationException is not caught below, so it escapes even
                        // with ErrorHandling.Ignore.
                        if( fromvalue.IsNullOrDefault( ) || !fromvalue.IsNumber( ) )
                            throw new System.InvalidOperationException( "The dependency '" + dependency.ExportModelProperty.ToReadableString( ) + "' for the action '" + GaldaRexResource.GetResource( action.Field ) + "' is empty." );
                    }

                    var ainfo = action.Action.GetMethodInfo( );
                    var func = action.Action.Compile( );
                    var value = func.Invoke( model );
                    var targetDataType = ExportFieldDataTypeEnumHelper.GetExportFieldDataType( ainfo.ReturnType );
                    var result = new ExportModelField(
                        setting.Field_t,
                        GaldaRexResource.Resource( map.Key ),
                        targetDataType,
                        0
                    )
                    {
                        Setting = setting,
                        Value = value,
                        UseSignSymbol = action.UseSignSymbol
                    };

                    return result;
                }
            }
            catch( NullReferenceException ex )
            {
                // Only NullReferenceException is handled; under Throw it is rethrown, otherwise
                // the column becomes an empty string of String type without a sign symbol.
                if( ErrorHandling == ErrorHandling.Throw )
                    throw ex;

                var result = new ExportModelField(
                    setting.Field_t,
                    GaldaRexResource.Resource( map.Key ),
                    ExportFieldDataTypeEnum.String,
                    0
                )
                {
                    Setting = setting,
                    Value = string.Empty
                };

                return result;
            }
        }
        #endregion

        #region get
        public override IEnumerable<ExportModelField> GetActions( )
        {
            foreach( var actionMap in Actions )
            {
                var minfo = actionMap.Action.GetMethodInfo( );
                // Members marked HideFromUi stay mapped and resolvable but are not listed.
                if( minfo.GetCustomAttributes( typeof( HideFromUiAttribute ), true ).Any( ) )
                    continue;

                var returnType = minfo.ReturnType;
                var suggestedLength = minfo.GetCustomAttribute( typeof( SuggestedLength ), true ) as SuggestedLength;
                yield return new ExportModelField(
                    actionMap.Field,
                    GaldaRexResource.Resource( actionMap.Field ),
                    ExportFieldDataTypeEnumHelper.GetExportFieldDataType( returnType ),
                    suggestedLength?.Length ?? 0
                );
            }
        }

        public override IEnumerable<ExportModelField> GetProperties( )
        {
            foreach( var propertyMap in Properties )
            {
                // Visibility and suggested length are read from the model property, not the entity
                // property.
                var pinfo = propertyMap.ExportModelProperty.GetPropertyInfo(false);
                if( pinfo.GetCustomAttributes( typeof( HideFromUiAttribute ), true ).Any( ) )
                    continue;

                var propertyType = pinfo.PropertyType;
                var suggestedLength = pinfo.GetCustomAttribute( typeof( SuggestedLength ), true ) as SuggestedLength;

                yield return new ExportModelField(
                    propertyMap.Field,
                    GaldaRexResource.Resource( propertyMap.Field ),
                    ExportFieldDataTypeEnumHelper.GetExportFieldDataType( propertyType ),
                    suggestedLength?.Length ?? 0
                );
            }
        }
        #endregion

        #region initialize
        /// <summary>
        /// Static factory that relies on TExportModel's parameterless constructor to register the
        /// maps, since the loop reads them from the new instance.
        /// </summary>
        public static TExportModel Initialize( TExportEntity entity )
        {
            // The cast throws InvalidCastException if TExportModel does not implement
            // IExportModelFromEntity for this entity type.
            var model = (IExportModelFromEntity<TExportModel, TExportEntity>)Activator.CreateInstance( typeof( TExportModel ) );
            foreach( var map in model.Properties )
            {
                var value = map.EntityProperty.Compile( ).Invoke( entity );
                // Only property maps are copied; actions are evaluated later by ResolveValue
                // against the filled model.
                ReflectionHelper.SetPropertyValue( (TExportModel)model, map.ExportModelProperty, value );
            }

            return (TExportModel)model;
        }
        #endregion

        #region nested
        public class PropertyMap : ExportFieldMapBase
        {
            public Expression<Func<TExportEntity, object>> EntityProperty { get; set; }

            public Expression<Func<TExportModel, object>> ExportModelProperty { get; set; }
        }

        public class ActionMap : ExportFieldMapBase
        {
            public Expression<Func<TExportModel, object>> Action { get; set; }

            public IEnumerable<PropertyMap> DependsOn { get; set; }
        }
        #endregion
    }
}
