/*
 * Gives a SEPAREFERENCE a display text, Description_t: its Reference, or "New" looked up through
 * GaldaRexResource and wrapped in angle brackets when Reference is null or empty.
 */
using System.Data.Services.Common;
using System.Web;
using GaldaRex.Model.Resources;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model

{
    public partial class SEPAREFERENCE: IW10Entity
    {
        [NotMapped]
        public string Description_t {
            get {
                if (string.IsNullOrEmpty(Reference))
                {
                    return "<" + GaldaRexResource.Resource("New") + ">";
                }

                return Reference;
            }
        }
     }
}
