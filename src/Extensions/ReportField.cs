/*
 * Describes one report column or group: the property path it reads, its header text, its kind, and
 * the sort, display and format settings that ReportData uses. Only the typed subclasses set the
 * kind, through the protected ColumnType, and the Is properties derive from it. DataFormatString
 * picks a format from the DataType attribute and falls back to {0}.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Linq.Expressions;
using GaldaRex.Mvc.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class ReportField
    {
        public enum SORTTYPE
        {
            NONE,
            ASC,
            DESC
        }

        public enum FieldTypeEnum
        {
            Group,
            TableColumn,
            AutoFilledColumn
        }

        public string Name { get; set; }

        /// <summary>
        /// Backing store for DisplayName; null or empty means the header is derived from Name.
        /// </summary>
        private string _displayName { get; set; }

        public string DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(_displayName))
                {
                    // A dotted path shows only its last segment, so Student.Address.City displays
                    // as City; Name must not be null here.
                    if (Name.Contains("."))
                    {
                        var splitted = Name.Split('.');
                        return splitted[splitted.Length - 1];
                    }
                    else
                    {
                        return Name;
                    }
                }
                else
                {
                    return _displayName;
                }
            }
            set { _displayName = value; }
        }

        public bool IsReportGroup
        {
            get { return ColumnType == FieldTypeEnum.Group; }
        }

        public bool IsAutoFilledColumn
        {
            get { return ColumnType == FieldTypeEnum.AutoFilledColumn; }
        }

        /// <summary>
        /// Defaults to Group, the first enum member, when no subclass sets it, so a plain
        /// ReportField counts as a group.
        /// </summary>
        protected FieldTypeEnum ColumnType { get; set; }
        public SORTTYPE Sorting { get; set; }
        public DataTypeAttribute DataType { get; set; }
        public int Index { get; set; }
        public int DisplayOrder { get; set; }
        public int DisplayOrderChanged { get; set; }
        public int SortingOrder { get; set; }
        public bool Visible { get; set; }

        public string DataFormatString
        {
            get
            {
                if (DataType != null)
                {
                    // The exact type is compared, so a subclass of GaldaRexDateTimeDataTypeAttribute
                    // only gets the general format.
                    if (DataType.GetType().Equals(typeof(GaldaRexDateTimeDataTypeAttribute)) &&
                        ((GaldaRexDateTimeDataTypeAttribute)DataType).DisplayFormat != null &&
                        ((GaldaRexDateTimeDataTypeAttribute)DataType).DisplayFormat.DataFormatString.Length > 0)
                    {
                        return ((GaldaRexDateTimeDataTypeAttribute)DataType).DisplayFormat.DataFormatString;
                    }
                    // Otherwise the attribute's own DisplayFormat is used when its format string
                    // is not empty.
                    if (DataType.DisplayFormat != null && DataType.DisplayFormat.DataFormatString.Length > 0)
                    {
                        return DataType.DisplayFormat.DataFormatString;
                    }

                    // {0} formats the value with its default ToString when no format is set.
                    return "{0}";
                }

                return "{0}";
            }
        }
    }
}
