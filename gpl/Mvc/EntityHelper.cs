/*
 * Resolves dotted property paths by reflection, one segment at a time, and sorts queryables by a
 * property path given as text. The attribute lookup walks the declared property types, while the
 * value lookup walks the runtime types of the values it finds; both return null instead of
 * throwing when a segment is missing. The four ordering methods share one builder. It turns "A.B"
 * into the lambda x => x.A.B and hands a call to the matching Queryable method to the source's own
 * provider, so the sort becomes part of the query that provider runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GaldaRex.Mvc.Gpl
{
    /// <summary>
    /// Reflection over dotted property paths ("Student.Address.City") and dynamic ordering by
    /// property name.
    /// </summary>
    public static class EntityHelper
    {
        /// <summary>
        /// The DataTypeAttribute (or subclass) on the last property of the path, or null.
        /// </summary>
        public static DataTypeAttribute GetDataTypeAttributeFromExpression(object entity, string propertyPath)
        {
            if (entity == null || string.IsNullOrEmpty(propertyPath))
                return null;

            Type type = entity.GetType();
            PropertyInfo property = null;
            foreach (string name in propertyPath.Split('.'))
            {
                property = type.GetProperty(name);
                if (property == null)
                    return null;
                // The next segment is looked up on the declared property type, so a property that
                // exists only on a subclass of that type is not found.
                type = property.PropertyType;
            }
            // Inherited attributes count, and subclasses such as GaldaRexDateTimeDataTypeAttribute
            // match; when there are several, the first one returned is used.
            return (DataTypeAttribute)Attribute.GetCustomAttributes(property, typeof(DataTypeAttribute), true).FirstOrDefault();
        }

        /// <summary>
        /// Value at the dotted path; null when a step is null or not found.
        /// </summary>
        public static object GetProperty(object entity, string propertyPath)
        {
            object value = entity;
            // A null path is split as the empty string.
            foreach (string name in (propertyPath ?? string.Empty).Split('.'))
            {
                if (value == null)
                    return null;
                // Uses the runtime type of the current value, unlike the attribute lookup above.
                PropertyInfo property = value.GetType().GetProperty(name);
                if (property == null)
                    return null;
                value = property.GetValue(value, null);
            }
            return value;
        }

        public static IOrderedQueryable<T> OrderBy<T>(IQueryable<T> source, string propertyName)
        {
            return Order(source, propertyName, "OrderBy");
        }

        public static IOrderedQueryable<T> OrderByDescending<T>(IQueryable<T> source, string propertyName)
        {
            return Order(source, propertyName, "OrderByDescending");
        }

        /// <summary>
        /// The ThenBy forms take an already ordered source, so their key acts as a secondary sort.
        /// </summary>
        public static IOrderedQueryable<T> ThenBy<T>(IOrderedQueryable<T> source, string propertyName)
        {
            return Order(source, propertyName, "ThenBy");
        }

        public static IOrderedQueryable<T> ThenByDescending<T>(IOrderedQueryable<T> source, string propertyName)
        {
            return Order(source, propertyName, "ThenByDescending");
        }

        private static IOrderedQueryable<T> Order<T>(IQueryable<T> source, string propertyName, string method)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T), "x");
            Expression body = parameter;
            // An unknown segment throws ArgumentException here instead of giving null, and a null
            // propertyName throws before any expression is built.
            foreach (string name in propertyName.Split('.'))
                body = Expression.Property(body, name);

            LambdaExpression key = Expression.Lambda(body, parameter);
            // The type arguments are T and the key type, e.g. "Customer.Name" on orders gives
            // Queryable.OrderBy<Order, string>. The lambda is quoted because Queryable methods
            // take an expression, not a delegate.
            MethodCallExpression call = Expression.Call(typeof(Queryable), method, new[] { typeof(T), body.Type }, source.Expression, Expression.Quote(key));
            // The cast relies on the provider's query object also implementing
            // IOrderedQueryable<T>.
            return (IOrderedQueryable<T>)source.Provider.CreateQuery<T>(call);
        }
    }
}
