/*
 * Form model for a package item: a required description of at most 50 characters, and required
 * choice ids selected from the available items.
 */
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model.Extensions
{
    public class PackageItem
    {
        public int PackageItem_id { get; set; }

        [Required]
        [MaxLength(50)]
        public string PackageItemDescription { get; set; }

        [Required]
        public int[] SelectedPackageChoiceItems { get; set; }
        public SP_GETSIMPLEW10ENTITIESFORREGISTER_Result[] AvailableChoiceItems { get; set; }
    }
}
