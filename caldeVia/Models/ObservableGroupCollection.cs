/*
 * Turns one LINQ grouping into an observable collection: the base constructor copies the group's
 * items, and Key keeps the group key and can only be set here.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace caldeVia.Models
{
    public class ObservableGroupCollection<TS, T> :
                                                ObservableCollection<T>
    {
        public ObservableGroupCollection(IGrouping<TS, T> group) :
          base(group)
        {
            Key = group.Key;
        }

        public TS Key
        {
            get;
        }
    }
}
