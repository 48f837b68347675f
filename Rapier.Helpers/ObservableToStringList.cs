/*
 * Copies an ObservableCollection of objects into a new List of strings, one element at a time.
 */
using System.Collections.ObjectModel;

namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for converting ObservableCollections to string lists.
    /// </summary>
    public static class ObservableToStringList
    {
        public static List<string> ToList(ObservableCollection<object> toList)
        {
            var newList = new List<string>();
            if (toList.Count > 0)
            {
                // Each element is cast to string, so a non-string element throws
                // InvalidCastException.
                foreach (string item in toList)
                {
                    newList.Add(item);
                }
            }
            return newList;
        }
    }
}
