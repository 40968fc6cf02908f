/*
 * Observable collection that skips duplicate inserts and clears item by item.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace GaldaRex.Model
{
    [System.Serializable]
    public class FixupCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            // Iterates a copy, so removing items does not disturb the enumeration.
            new List<T>(this).ForEach(t => { Remove(t); });
        }

        protected override void InsertItem(int index, T item)
        {
            if (!Contains(item))
                base.InsertItem(index, item);
        }
    }
}
