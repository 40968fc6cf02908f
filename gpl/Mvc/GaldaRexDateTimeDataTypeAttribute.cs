using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Mvc.Gpl
{
    /// <summary>
    /// DataType attribute whose DisplayFormat carries the product's date/time format
    /// (dd-MM-yyyy, HH:mm).
    /// </summary>
    public class GaldaRexDateTimeDataTypeAttribute : DataTypeAttribute
    {
        public GaldaRexDateTimeDataTypeAttribute(DataType dataType) : base(dataType)
        {
            string format = null;
            switch (dataType)
            {
                case DataType.DateTime:
                    format = "{0:dd-MM-yyyy HH:mm}";
                    break;
                case DataType.Date:
                    format = "{0:dd-MM-yyyy}";
                    break;
                case DataType.Time:
                    format = "{0:HH:mm}";
                    break;
            }

            if (format != null)
                DisplayFormat = new DisplayFormatAttribute { DataFormatString = format, ApplyFormatInEditMode = true };
        }
    }
}
