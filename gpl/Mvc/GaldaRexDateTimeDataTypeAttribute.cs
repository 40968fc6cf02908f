using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Mvc.Gpl
{
    /// <summary>
    /// DataType attribute whose DisplayFormat carries the product's date/time format
    /// (dd-MM-yyyy HH:mm).
    /// </summary>
    public class GaldaRexDateTimeDataTypeAttribute : DataTypeAttribute
    {
        public GaldaRexDateTimeDataTypeAttribute(DataType dataType) : base(dataType)
        {
            if (dataType == DataType.DateTime)
                DisplayFormat = new DisplayFormatAttribute { DataFormatString = "{0:dd-MM-yyyy HH:mm}", ApplyFormatInEditMode = true };
        }
    }
}
