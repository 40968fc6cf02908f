/*
 * Pairs a person with an array of application controller records for layout.
 */
namespace GaldaRex.Model.Extensions
{
    public class LayoutInformation
    {        
        public PERSON Person { get; set; }
        public APPLICATIONCONTROLLER[] ControllerInformation { get; set; }
    }
}
