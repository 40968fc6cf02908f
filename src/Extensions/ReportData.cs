/*
 * Turns lists of entities into report rows and sorts them by the fields' sort settings. The
 * constructor takes one ReportDataSet per data set. It resets each field's index, display order,
 * visibility and sorting order, resolves each field's DataType from the first entity, and copies
 * each entity's values into ReportDataRow slots by position. DoSort later reorders each wrapper's
 * rows, chaining one ordering for each field whose Sorting is ASC or DESC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Reflection;
using System.Web.Mvc;
using GaldaRex.Mvc.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class ReportData
    {
        public const string SESSIONPREFIX = "ReportData";
        /// <summary>
        /// Every field gets this sorting order on construction; DoSort orders fields by it and then
        /// by Index, so when all are equal the field order is kept.
        /// </summary>
        public const int DEFAULT_SORTING_ORDER = 1000;
        /// <summary>
        /// Builds the row slot name for a field index: index 3 maps to Item3.
        /// </summary>
        public const string FORMATITEMROW = "Item{0}";

        public List<DataWrapper> Data { get; set; }

        /// <summary>
        /// Holds a built data set: the field definitions plus the converted rows.
        /// </summary>
        public class DataWrapper
        {
            public string DataSetName { get; set; }
            public IEnumerable<ReportField> Fields { get; set; }
            public IEnumerable<ReportDataRow> DataTable { get; set; }
        }

        /// <summary>
        /// Input to the constructor: raw entities together with the fields to read from them.
        /// </summary>
        public class ReportDataSet
        {
            public string DataSetName { get; set; }
            public IEnumerable<ReportField> Fields { get; set; }
            public IEnumerable<IW10Entity> Entities { get; set; }
        }

        public string ID { get; set; }
        public string ReportTitle { get; set; }

        public IDictionary<string, object> ReportVariables { get; set; }
        public IDictionary<string, object> ReportParameters { get; set; }

        public string DraggedColumnID { get; set; }
        public string DroppedColumnID { get; set; }

        public bool ShowTitlesInReportSettings { get; set; }

        /// <summary>
        /// Leaves Data null, so Data must be assigned before DoSort is called.
        /// </summary>
        public ReportData()
        {
        }

        public ReportData(string id, ReportDataSet[] dataSetList, bool showTitles = false)
        {
            ID = id;
            ShowTitlesInReportSettings = showTitles;
            Data = new List<DataWrapper>();

            foreach (var dataSet in dataSetList)
            {
                var dataWrapper = new DataWrapper {DataSetName = dataSet.DataSetName, Fields = dataSet.Fields};
                var reportData = new List<ReportDataRow>();

                int index = 0;

                // Get firstItem to read propertyInfo
                var entity = dataSet.Entities.FirstOrDefault();
                // Mutates the ReportField objects the caller passed in; DataType is looked up only
                // when there is at least one entity, otherwise its previous value stays.
                foreach (ReportField field in dataSet.Fields)
                {
                    if (entity != null)
                    {
                        if (field.IsAutoFilledColumn)
                        {
                            field.DataType = null;
                        }
                        else
                        {
                            field.DataType = EntityHelper.GetDataTypeAttributeFromExpression(entity, field.Name);
                        }
                    }

                    // Index and DisplayOrder both start as the position in Fields, 0 for the first
                    // field; Index later picks the row slot and the sort column.
                    field.Index = index;
                    field.DisplayOrder = index;
                    field.Visible = true;
                    field.SortingOrder = DEFAULT_SORTING_ORDER;
                    index++;
                }

                foreach (var entity2 in dataSet.Entities)
                {
                    var myDataRow = new ReportDataRow();

                    // Count and ElementAt enumerate Fields again for each entity and column, so
                    // Fields must yield the same order every time.
                    for (int i = 0; i < dataSet.Fields.Count(); i++)
                    {
                        PropertyInfo propertyInfoRow = myDataRow.GetType().GetProperty(string.Format(FORMATITEMROW, i));
                        // Fields at index 30 or above find no Item property on ReportDataRow and
                        // are skipped.
                        if (propertyInfoRow != null)
                        {
                            // Auto-filled columns have an empty Name, so their slot gets an empty
                            // string instead of a property lookup.
                            if (dataSet.Fields.ElementAt(i).IsAutoFilledColumn)
                            {
                                propertyInfoRow.SetValue(myDataRow, string.Empty, null);
                            }
                            else
                            {
                                // The value is read by the field's Name, which TypedReportField
                                // may have built as a dotted path.
                                object value = EntityHelper.GetProperty(entity2, dataSet.Fields.ElementAt(i).Name);
                                propertyInfoRow.SetValue(myDataRow, value, null);
                            }
                        }
                    }

                    reportData.Add(myDataRow);
                }

                // Rows are stored as an array, which DoSort later wraps with AsQueryable.
                dataWrapper.DataTable = reportData.ToArray();
                Data.Add(dataWrapper);
            }
        }

        public void DoSort()
        {
            foreach (DataWrapper dataWrapper in Data)
            {
                // Stays null until the first sorted field, which starts the ordering with OrderBy;
                // later sorted fields refine it with ThenBy.
                IOrderedQueryable<ReportDataRow> data = null;
                // Example: field A with SortingOrder 2 and ASC, and field B with SortingOrder 1
                // and DESC, order rows by B descending, then A ascending.
                foreach (ReportField field in dataWrapper.Fields.OrderBy(p => p.SortingOrder).ThenBy(p => p.Index)
                    )
                {
                    // The sort key is the row slot for the field's Index, matching how the
                    // constructor filled the rows.
                    string fieldNameToSort = string.Format(FORMATITEMROW, field.Index);
                    switch (field.Sorting)
                    {
                        case ReportField.SORTTYPE.ASC:
                            if (data == null)
                            {
                                data = EntityHelper.OrderBy<ReportDataRow>(dataWrapper.DataTable.AsQueryable(), fieldNameToSort);
                            }
                            else
                            {
                                data = EntityHelper.ThenBy<ReportDataRow>(data, fieldNameToSort);
                            }
                            break;
                        case ReportField.SORTTYPE.DESC:
                            if (data == null)
                            {
                                data = EntityHelper.OrderByDescending<ReportDataRow>(dataWrapper.DataTable.AsQueryable(), fieldNameToSort);
                            }
                            else
                            {
                                data = EntityHelper.ThenByDescending<ReportDataRow>(data, fieldNameToSort);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // With no sorted field, DataTable keeps its current order.
                if (data != null) dataWrapper.DataTable = data.ToArray();
            }
        }
    }
}
