/*
 * A culture whose Key is its culture name, such as "nl-NL", and whose DisplayName is looked up in
 * the application's resources under that name instead of coming from the framework.
 */
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.Globalization;

namespace GaldaRex.Model.Extensions
{
    public class GaldaRexCultureInfo : CultureInfo
    {
        public GaldaRexCultureInfo(string name)
            : base(name)
        {

        }

        public string Key
        {
            get
            {
                return base.Name;
            }
        }

        public override string DisplayName
        {
            get
            {
                return GaldaRexResource.Resource(base.Name);
            }
        }
    }

}
