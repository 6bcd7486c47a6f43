/*
 * Extension that copies a sequence, in enumeration order, into a new ObservableCollection that
 * raises change notifications.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SSDOptimize.Helpers
{
    public static class CollectionHelpers
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            var collection = new ObservableCollection<T>();

            foreach (var item in source)
                collection.Add(item);

            return collection;
        }
    }
}
