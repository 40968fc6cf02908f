/*
 * Describes an export model type by reflecting over TExportModel's own public instance properties
 * and methods, turning each one with a resource key into an ExportModelField. Each field gets a
 * localized caption, a data type derived from its CLR type and a suggested length. GetMembers
 * yields the property fields first and then the method fields, through virtual methods, so derived
 * classes that override them change what GetMembers returns. Exclude records member names in
 * ExcludeFields, which the base enumerations check first; since those sequences run lazily,
 * exclusions must be added before they are enumerated.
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


    public class ExportModelBase<TExportModel> : IExportModel
        where TExportModel : class, new()
    {
        /// <summary>
        /// Set only by the constructor, so the error policy is fixed for the life of the model.
        /// </summary>
        public ErrorHandling ErrorHandling { get; private set; }

        public ExportRowTypeEnum RowType { get; set; }
        public ExportSourceEnum Source { get; set; }

        /// <summary>
        /// Compared by exact, case-sensitive member name; excluding a method name hides every
        /// overload with that name.
        /// </summary>
        public IList<string> ExcludeFields { get; set; } = new List<string>();

        public ExportModelBase( ExportSourceEnum source, ErrorHandling errorHandling, ExportRowTypeEnum targetRowType )
        {
            Source = source;
            ErrorHandling = errorHandling;
            RowType = targetRowType;
        }

        public virtual IEnumerable<ExportModelField> GetActions()
        {
            // DeclaredOnly drops members inherited from base types; the IsSpecialName filter also
            // keeps property accessors and operator methods out of the action list.
            var actions = typeof( TExportModel ).GetMethods( BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public )
                .Where( x => x.IsSpecialName == false ); // IsSpecialName excludes things like "get_Item" (the indexer which has a by Id get function)
            foreach( var action in actions )
            {
                if( ExcludeFields.Contains( action.Name ) )
                    continue;
                var keys = action.GetResourceKeys();
                // Members without a resource key are skipped; Single throws if a member yields
                // more than one key.
                if( CollectionHelper.None( keys ) )
                    continue;

                var resourceKey = keys.Single();

                var targetDataType = ExportFieldDataTypeEnumHelper.GetExportFieldDataType( action.ReturnType );
                var suggestedLength = action.GetCustomAttribute<SuggestedLength>( true );

                // A missing SuggestedLength attribute becomes a length of 0.
                yield return new ExportModelField(
                    action.Name,
                    GaldaRexResource.Resource( resourceKey ),
                    targetDataType,
                    ( suggestedLength != null ) ? suggestedLength.Length : 0
                );
            }
        }

        public virtual IEnumerable<ExportModelField> GetProperties()
        {
            var properties = typeof( TExportModel ).GetProperties( BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public )
                .Where( x => x.IsSpecialName == false ); // IsSpecialName excludes things like "get_Item" (the indexer which has a by Id get function)
            foreach( var action in properties )
            {
                if( ExcludeFields.Contains( action.Name ) )
                    continue;

                var keys = action.GetResourceKeys();

                if( CollectionHelper.None( keys ) )
                    continue;

                var resourceKey = keys.Single();
                var suggestedLength = action.GetCustomAttribute<SuggestedLength>( true );

                var targetDataType = ExportFieldDataTypeEnumHelper.GetExportFieldDataType( action.PropertyType );

                yield return new ExportModelField(
                    action.Name,
                    GaldaRexResource.Resource( resourceKey ),
                    targetDataType,
                    ( suggestedLength != null ) ? suggestedLength.Length : 0
                );
            }
        }

        /// <summary>
        /// union of <see cref="GetActions"/> and <see cref="GetProperties"/>
        /// </summary>
        /// <returns>union</returns>
        public IEnumerable<ExportModelField> GetMembers()
        {
            // Properties come before actions; nothing is cached, so each enumeration runs the
            // possibly overridden getters again.
            foreach( var property in GetProperties() )
            {
                yield return property;
            }

            foreach( var action in GetActions() )
            {
                yield return action;
            }
        }


        /// <summary>
        /// Only the base GetActions and GetProperties read ExcludeFields; the overrides in
        /// ExportModelComputed and ExportModelFromEntity do not consult it.
        /// </summary>
        public void Exclude<TField>( params Expression<Func<TExportModel, TField>>[ ] exclude )
        {
            foreach( var prop in exclude )
            {
                var property = prop.GetFieldName( false );

                ExcludeFields.Add( property );
            }
        }
    }
}
