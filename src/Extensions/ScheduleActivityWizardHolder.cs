/*
 * Bundles three settable lists: available activities, available accommodation ids as integers, and
 * available objects.
 */
using System.Collections.Generic;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Houder class uit database layer
    /// </summary>
    public class ScheduleActivityWizardHolder
    {
        public List<ACTIVITY> AvailableActivities { get; set; }
        public List<int> AvailableAccommodations { get; set; }
        public List<OBJECT> AvailableObjects { get; set; }
    }
}
