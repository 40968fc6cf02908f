/*
 * Extension methods on an Entity Framework DbContext. They read the object-space metadata to tell
 * navigation properties apart, and copy an entity's public properties into a new instance. They
 * also overwrite a matched stored entity with another object's values and then save.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using GaldaRex.Gpl;
using System.Data.Entity.Core.Metadata.Edm;

namespace GaldaRex.Model.Extensions
{
    public static class DbContextHelper
    {
        private static IEnumerable<PropertyInfo> GetNavigationProperties(this DbContext db, Type type)
        {
            var metaData = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.MetadataWorkspace;
            var objectItemCollection = ((ObjectItemCollection)(metaData.GetItemCollection(DataSpace.OSpace)));

            // Single throws InvalidOperationException unless exactly one mapped entity type has
            // this CLR type.
            var entityType = objectItemCollection.OfType<EntityType>().Single(e => objectItemCollection.GetClrType(e) == type);

            // Get all the property infos for the object that are in the metadata as a navigation property.
            return type.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty)
                    .Where(t => t.Name.In(entityType.NavigationProperties.Select(n => n.Name).ToArray()));
        }

        public static TEntity CloneEntity<TEntity>(this DbContext db, TEntity entity, bool shallow = true) where TEntity : IW10Entity, new()
        {
            var entityType = entity.GetType();
            var newEntity = new TEntity();

            // DeclaredOnly skips inherited properties, so members declared on a base class are
            // left at their defaults in the clone.
            foreach (var prop in entityType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                var navigationProperties = db.GetNavigationProperties(entity.GetType()).ToList();
                if (!prop.CanWrite)
                    continue;

                // In shallow mode EntityReference<>, EntityCollection<> and navigation properties
                // are skipped. With shallow false every writable property is assigned, and
                // referenced objects are shared, not cloned.
                var copy = 
                    (shallow)
                        ? (!(prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>))
                            && !(prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>))
                            && !(prop.In(navigationProperties.ToArray())))
                        : true;

                if (copy)
                {
                    prop.SetValue(newEntity, prop.GetValue(entity, null), null);
                }
            }
            // Nothing here adds or attaches the new instance to the context.
            return newEntity;
        }


        public static TEntity UpdateEntity<TEntity>(this DbContext db, TEntity val, System.Linq.Expressions.Expression<Func<TEntity, bool>> where) where TEntity : class, IW10Entity
        {
            var entity = db.Set<TEntity>().FirstOrDefault(where);
            if (entity == null)
                return null;

            // SetValues copies property values matched by name from val; SaveChanges then also
            // saves any other pending changes tracked by the same context.
            db.Entry(entity).CurrentValues.SetValues(val);
            db.SaveChanges();

            return entity;
        }
    }
}
