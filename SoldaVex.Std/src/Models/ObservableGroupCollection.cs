/*
 * Copies one LINQ grouping's elements into an observable collection and keeps the grouping's key
 * as a read-only Key.
 */
using System.Collections.ObjectModel;
using System.Linq;


namespace SoldaVex.Std.Models
{
    public class ObservableGroupCollection<S, T> : ObservableCollection<T>
    {
        private S _key;

        public ObservableGroupCollection(IGrouping<S, T> group) : base(group)
        {
            _key = group.Key;
        }

        public S Key => _key;
    }
}
