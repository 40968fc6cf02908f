/*
 * Walks an entity graph by reflection and cuts the links that point back to the entity being
 * visited, so the graph can be written out as a tree. For each non-null property it handles two
 * cases. For a single related entity, the child's property or collection that points back is
 * nulled. For a collection of entities, each child's back reference is nulled. It then recurses
 * into every child, depth first, changing entities in place and returning them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.Entity;
using System.Linq.Expressions;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public static class ModelReferencesHelper
    {
        /// <summary>
        /// Voer eerst Include -> SqlMethods -> prl, dan haal je alle gewenste data uit de DB -> 
        /// Haal daarna RemoveCircularReferences en je krijgt precies wat je
        /// hebt opgehaald.
        /// 
        /// Deze methode verwijderd dus alle circulaire referenties, net zoals ook gebruikt te kunnen worden bij .ToJSON()
        /// </summary>
        public static IEnumerable<IW10Entity> RemoveCircularReferences(IEnumerable<IW10Entity> entities)
        {
            // Each entity is changed in place, and the same sequence is returned, so a lazily
            // evaluated query is enumerated again when the caller reads it.
            foreach (IW10Entity entity in entities)
            {
                RemoveCircularReferences(entity);
            }
            return entities;
        }

        public static IW10Entity RemoveCircularReferences(IW10Entity entity)
        {
            Type entityType = entity.GetType();
            // Properties whose names end in _filled are excluded before any value is read.
            PropertyInfo[] propertyInfoArray = entityType.GetProperties()
                .Where(p => !p.Name.EndsWith("_filled"))	// Dit gaat altijd goed
                .ToArray();

            foreach (PropertyInfo propertyInfo in propertyInfoArray)
            {
                object objPropertyValue = propertyInfo.GetValue(entity, null);

                if (objPropertyValue != null)
                {
                    // GetInterface matches by interface name on the declared property type, so a
                    // property declared with a type that lacks IW10Entity is not treated as a
                    // single reference even when its value is an entity.
                    if (propertyInfo.PropertyType.GetInterface(typeof(IW10Entity).Name) != null)
                    {
                        // Takes the first property on the child whose value equals this entity,
                        // that is, the child's direct back reference; Object.Equals defers to the
                        // entity's own Equals.
                        PropertyInfo subPropertyInfo = objPropertyValue.GetType()
                            .GetProperties()
                            .Where(p => Object.Equals(entity, p.GetValue(objPropertyValue, null)))
                            .FirstOrDefault();

                        if (subPropertyInfo != null)
                        {
                            // Clearing the back reference keeps the recursion below from leading
                            // back to this entity.
                            subPropertyInfo.SetValue(objPropertyValue, null, null);
                        }
                        else
                        {
                            // Without a direct back reference, the child may hold this entity
                            // inside a collection; collections are picked by their current value,
                            // so null ones are skipped.
                            IEnumerable<PropertyInfo> collectionPropertyInfoList = objPropertyValue.GetType()
                                .GetProperties()
                                .Where(p => p.GetValue(objPropertyValue, null) is IEnumerable<IW10Entity>);

                            // Loop all subcollections on obj_value
                            foreach (PropertyInfo collectionPropertyInfo in collectionPropertyInfoList)
                            {
                                // Volg de te volgen richtingen
                                IEnumerable<IW10Entity> collection = collectionPropertyInfo.GetValue(
                                    objPropertyValue,
                                    null) as IEnumerable<IW10Entity>;

                                // The whole collection property is set to null when it contains
                                // this entity, not just the one item.
                                IW10Entity collectionItem = collection.Where(p => Object.Equals(entity, p)).FirstOrDefault();
                                if (collectionItem != null)
                                {
                                    collectionPropertyInfo.SetValue(objPropertyValue, null, null);
                                }
                            }
                        }

                        // Recurses after the link back to this entity is cut, so the child's own
                        // properties no longer lead here.
                        RemoveCircularReferences(objPropertyValue as IW10Entity);

                    }
                    else if (objPropertyValue is IEnumerable<IW10Entity>)
                    {
                        // Nulling a child's back reference runs its fixup, which takes the child
                        // out of this collection: the loop runs over a copy, and the children are
                        // put back afterwards as an array, which gets no fixup handler.
                        IW10Entity[] children = (objPropertyValue as IEnumerable<IW10Entity>).ToArray();
                        foreach (IW10Entity subProperty in children)
                        {
                            // Same back-reference search as for a single child, run against each
                            // child in the collection.
                            PropertyInfo subPropertyInfo = subProperty.GetType()
                                .GetProperties()
                                .Where(p => Object.Equals(entity, p.GetValue(subProperty, null)))
                                .FirstOrDefault();

                            if (subPropertyInfo != null)
                            {
                                subPropertyInfo.SetValue(subProperty, null, null);
                            }
                            else
                            {
                                // Nulls every collection on the child that contains this entity;
                                // ToArray collects the matching properties before any setter runs.
                                foreach (PropertyInfo collectionPropertyInfo in subProperty.GetType()
                                    .GetProperties()
                                    .Where(p => p.GetValue(subProperty, null) is IEnumerable<IW10Entity>
                                        && (p.GetValue(subProperty, null) as IEnumerable<IW10Entity>).Any(c => Object.Equals(entity, c)))
                                    .ToArray())
                                {
                                    collectionPropertyInfo.SetValue(subProperty, null, null);
                                }
                            }

                            // Each child is processed in turn after its link back to this entity
                            // is removed.
                            RemoveCircularReferences(subProperty);
                        }

                        // Children are put back only when the property is writable and at least
                        // one child has gone missing from the current value; for example, three
                        // children of which fixup removed two leave Except non-empty.
                        if (propertyInfo.CanWrite && children.Except(propertyInfo.GetValue(entity, null) as IEnumerable<IW10Entity>).Any())
                        {
                            // The property's first generic argument is used as the element type,
                            // so the property must be generic and accept a T[] of that type.
                            Array restored = Array.CreateInstance(propertyInfo.PropertyType.GetGenericArguments()[0], children.Length);
                            children.CopyTo(restored, 0);
                            propertyInfo.SetValue(entity, restored, null);
                        }
                    }
                }
            }
            // The same instance that came in is returned, now modified.
            return entity;
        }
    }
}
