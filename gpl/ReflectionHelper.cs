using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// Member lookups from selector expressions such as x => x.Amount or x => x.Total(); Convert
    /// (boxing) nodes around the body are skipped.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// PropertyInfo of the selected property; a selector of another member gives null, or
        /// ArgumentException when throwIfNotProperty is set.
        /// </summary>
        public static PropertyInfo GetPropertyInfo<T, TR>(this Expression<Func<T, TR>> selector, bool throwIfNotProperty = false)
        {
            var member = StripConvert(selector.Body) as MemberExpression;
            var property = member == null ? null : member.Member as PropertyInfo;
            if (property == null && throwIfNotProperty)
                throw new ArgumentException("The expression '" + selector + "' does not select a property.", "selector");
            return property;
        }

        /// <summary>
        /// MethodInfo of the method called in the body, or null.
        /// </summary>
        public static MethodInfo GetMethodInfo<T, TR>(this Expression<Func<T, TR>> selector)
        {
            var call = StripConvert(selector.Body) as MethodCallExpression;
            return call == null ? null : call.Method;
        }

        /// <summary>
        /// Name of the selected member (property, field or called method); with fullPath the
        /// dotted member chain, e.g. "Address.City".
        /// </summary>
        public static string GetFieldName<T, TR>(this Expression<Func<T, TR>> selector, bool fullPath)
        {
            Expression body = StripConvert(selector.Body);
            var call = body as MethodCallExpression;
            if (call != null)
                return call.Method.Name;

            var names = new List<string>();
            var member = body as MemberExpression;
            while (member != null)
            {
                names.Insert(0, member.Member.Name);
                if (!fullPath)
                    break;
                member = StripConvert(member.Expression) as MemberExpression;
            }
            return names.Count == 0 ? null : string.Join(".", names);
        }

        public static void SetPropertyValue<T>(T target, Expression<Func<T, object>> property, object value)
        {
            PropertyInfo info = GetPropertyInfo(property, true);
            info.SetValue(target, value, null);
        }

        /// <summary>
        /// Source-like text of the expression without Convert nodes, e.g. "x => x.Amount".
        /// </summary>
        public static string ToReadableString(this Expression expression)
        {
            if (expression == null)
                return string.Empty;
            var lambda = expression as LambdaExpression;
            if (lambda == null)
                return StripConvert(expression).ToString();

            string parameters = string.Join(", ", lambda.Parameters.Select(p => p.Name));
            if (lambda.Parameters.Count != 1)
                parameters = "(" + parameters + ")";
            return parameters + " => " + StripConvert(lambda.Body);
        }

        private static Expression StripConvert(Expression expression)
        {
            while (expression != null && (expression.NodeType == ExpressionType.Convert || expression.NodeType == ExpressionType.ConvertChecked))
                expression = ((UnaryExpression)expression).Operand;
            return expression;
        }
    }
}
