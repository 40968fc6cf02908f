/*
 * Carries an array of user groups, one single group and an array of controllers together.
 */
namespace GaldaRex.Model.Extensions
{
    public class ApplicationUserGroupHolder
    {
        public APPLICATIONUSERGROUP[] ApplicationUserGroupItems { get; set; }
        public APPLICATIONUSERGROUP ApplicationUserGroup { get; set; }
        public APPLICATIONCONTROLLER[] ApplicationControllers { get; set; }
    }
}
