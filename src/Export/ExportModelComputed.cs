/*
 * Builds an export model from explicitly registered mappings rather than reflection over the whole
 * type. AddProperty and AddAction turn member expressions into PropertyMap and ActionMap entries,
 * reading the member's single resource key and its UseSignSymbol attribute. The GetActions and
 * GetProperties overrides list only those registered members, keyed by their ExportFieldEnum
 * value, so registration has to happen before GetMembers is used. Computing values is left to
 * derived classes through ResolveValue, which receives a column setting, a date and a template.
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
    using Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    public abstract class ExportModelComputed<TExportModel> : ExportModelBase<TExportModel>
          where TExportModel : class, new()
    {
        /// <summary>
        /// HashSet enumeration order is unspecified and need not match registration order, and that
        /// order flows through into GetMembers.
        /// </summary>
        public HashSet<ActionMap> Actions { get; set; } = new HashSet<ActionMap>();

        public HashSet<PropertyMap> Properties { get; set; } = new HashSet<PropertyMap>( );

        public abstract ExportModelField ResolveValue( IExportColumnSetting @this , DateTime date , EXPORTTEMPLATE template );

        #region construct
        /// <summary>
        /// Defaults to throwing on errors and to all row types.
        /// </summary>
        protected ExportModelComputed( ExportSourceEnum source, 
            ErrorHandling errorHandling = ErrorHandling.Throw, 
            ExportRowTypeEnum rowType = ExportRowTypeEnum.All )
            : base(source, errorHandling, rowType )
        {
        }
        #endregion

        #region mapping
        public void AddProperty( Expression<Func<TExportModel, object>> property, ExportFieldEnum field )
        {
            var prop = property.GetPropertyInfo( false );
            // SingleOrDefault throws if the property carries more than one UseSignSymbol
            // attribute; with none, UseSignSymbol is false.
            var signAttribute = prop.GetCustomAttributes( typeof( UseSignSymbolAttribute ), true ).Cast<UseSignSymbolAttribute>( ).SingleOrDefault( );
            var useSignSymbol = signAttribute?.UseSignSymbol ?? false;
            
            // Single throws unless the property has exactly one resource key, so every mapped
            // property needs one.
            var map = new PropertyMap
            {
                Key = prop.GetResourceKeys( ).Single( ),
                FieldName = prop.Name,
                Property = property,
                Field = field,
                UseSignSymbol = useSignSymbol
            };

            // No check for an existing map on the same field is made here, unlike
            // ExportModelFromEntity.AddProperty.
            Properties.Add( map );
        }

        public void AddAction( Expression<Func<TExportModel, object>> action, ExportFieldEnum field, params Expression <Func<TExportModel , object>>[ ] dependencies )
        {
            var act = action.GetMethodInfo( );
            var signAttribute = act.GetCustomAttributes( typeof( UseSignSymbolAttribute ), true ).Cast<UseSignSymbolAttribute>( ).SingleOrDefault( );
            var useSignSymbol = signAttribute?.UseSignSymbol ?? false;

            // As with AddProperty, the method needs exactly one resource key and at most one
            // UseSignSymbol attribute.
            var map = new ActionMap
            {
                Key = act.GetResourceKeys( ).Single( ),
                Action = action,
                FieldName = act.Name,
                DependsOn = dependencies ,
                Field = field,
                UseSignSymbol = useSignSymbol
            };
            Actions.Add( map );
        }
        #endregion

        #region get
        /// <summary>
        /// Each field's Key is the numeric text of actionMap.Field and its caption is looked up by
        /// that field, not by the map's resource Key; the data type comes from the method's return
        /// type.
        /// </summary>
        public override IEnumerable<ExportModelField> GetActions( )
        {
            foreach( var actionMap in Actions )
            {
                var minfo = actionMap.Action.GetMethodInfo( );
                var returnType = minfo.ReturnType;
                var suggestedLength = minfo.GetCustomAttribute( typeof( SuggestedLength ) , true ) as SuggestedLength;
                yield return new ExportModelField(
                    actionMap.Field ,
                    GaldaRexResource.Resource( actionMap.Field ) ,
                    ExportFieldDataTypeEnumHelper.GetExportFieldDataType( returnType ) ,
                    suggestedLength?.Length ?? 0
                );
            }
        }
        
        /// <summary>
        /// Mirrors GetActions for registered properties, taking the data type from the property
        /// type and 0 as the length when no SuggestedLength attribute is present.
        /// </summary>
        public override IEnumerable<ExportModelField> GetProperties( )
        {
            foreach( var propertyMap in Properties )
            {
                var pinfo = propertyMap.Property.GetPropertyInfo( false );
                var propertyType = pinfo.PropertyType;
                var suggestedLength = pinfo.GetCustomAttribute( typeof( SuggestedLength ) , true ) as SuggestedLength;

                yield return new ExportModelField( 
                    propertyMap.Field , 
                    GaldaRexResource.Resource( propertyMap.Field ) ,
                    ExportFieldDataTypeEnumHelper.GetExportFieldDataType( propertyType ),
                    suggestedLength?.Length ?? 0
                );
            }
        }
        #endregion

        #region nested
        /// <summary>
        /// Pairs a model property expression with its export field.
        /// </summary>
        public class PropertyMap : ExportFieldMapBase
        {
            public Expression<Func<TExportModel, object>> Property { get; set; }
        }

        public class ActionMap : ExportFieldMapBase
        {
            public Expression<Func<TExportModel, object>> Action { get; set; }

            public IEnumerable<Expression<Func<TExportModel, object>>> DependsOn { get; set; }
        }
        #endregion
    }
}
