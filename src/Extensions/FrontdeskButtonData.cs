
/*
 * Holds a POSFRONTDESK together with an array of front desk button results; both start as null.
 */
namespace GaldaRex.Model.Extensions
{
    public class FrontdeskButtonData
    {
        public POSFRONTDESK Frontdesk { get; set; }
        public SP_GETFRONTDESKBUTTONS_Result[] SP_GETFRONTDESKBUTTONS_Result { get; set; }

        public FrontdeskButtonData()
        {
        }
    }
}
