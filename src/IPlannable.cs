/*
 * Gives a plannable item a read-only Description and PlannableId, both supplied by the
 * implementer.
 */
using System.ComponentModel;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    public interface IPlannable
    {
        string Description { get; }
        int PlannableId { get; }
    }
}
