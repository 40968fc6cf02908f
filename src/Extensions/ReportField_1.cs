/*
 * Typed builders for ReportField that derive the column Name from a lambda and fix the column kind
 * per subclass: group, table column, or auto-filled column with no source property.
 */
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Web.Mvc;
using GaldaRex.Mvc.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class TypedReportField<T> : ReportField 
    {
        public TypedReportField(Expression<Func<T, object>> expression, string displayName)
        {
            if (expression == null)
            {
                Name = string.Empty;
            }
            else
            {
                // For x => x.Student.Name, GetExpressionText gives Student.Name.
                Name = ExpressionHelper.GetExpressionText(expression);
                // Value-type members are boxed to object, which wraps the body in a Convert node;
                // the name is then the operand text after the first dot, so x => x.Age gives Age.
                if (expression.Body.NodeType == ExpressionType.Convert)
                {
                    var nameTxt = ((UnaryExpression)expression.Body).Operand.ToString();
                    Name = nameTxt.Substring(nameTxt.IndexOf('.') + 1);
                }
            }
            DisplayName = displayName;
        }
    }

    public class TypedReportGroup<T> : TypedReportField<T>
    {
        public TypedReportGroup(Expression<Func<T, object>> expression, string displayName)
            : base(expression, displayName)
        {
            this.ColumnType = FieldTypeEnum.Group;
        }
    }

    public class TypedReportTableColumn<T> : TypedReportField<T>
    {
        public TypedReportTableColumn(Expression<Func<T, object>> expression, string displayName)
            : base(expression, displayName)
        {
            this.ColumnType = FieldTypeEnum.TableColumn;
        }
    }

    public class TypedReportAutoFilledColumn<T> : TypedReportField<T>
    {
        /// <summary>
        /// No expression is passed, so Name stays empty and ReportData fills this column with empty
        /// strings.
        /// </summary>
        public TypedReportAutoFilledColumn(string displayName) : base(null, displayName)
        {
            this.ColumnType = FieldTypeEnum.AutoFilledColumn;
        }
    }

}
