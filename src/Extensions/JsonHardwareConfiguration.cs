/*
 * Result envelope holding a PosFunctionConfigContainer, a result field, and error and exception
 * text fields.
 */
namespace GaldaRex.Model.Extensions
{
    public class JsonHardwareConfiguration
    {
        public string Result { get; set; }
        public string ErrorDescription { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionString { get; set; }
        public PosFunctionConfigContainer HardwareConfiguration { get; set; }
    }
}
