using System.Collections.ObjectModel;


namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for working with pipe delimited strings.
    /// </summary>
    public static class DelimitedString
    {
        
        /// <summary>
        /// Convert a string (pipe delimited) to list of strings.
        /// </summary>
        /// <param name="toString">Pipe delimited string.</param>
        /// <returns>List of strings.</returns>
        public static List<string> StringToList(this string toString)
        {
            // A null input is treated as empty, so the result is a single empty entry, never an
            // empty list.
            if (toString is null) { toString = string.Empty; }
            // Empty segments are kept: "a||b" gives three items, the middle one empty.
            return toString.Split('|').ToList();
        }

        /// <summary>
        /// Convert a pipe delimited string to an ObserableCollection of strings.
        /// </summary>
        /// <param name="list">List to add conversion to.</param>
        /// <param name="delimitedString">Pipe delimited string.</param>
        public static void StringToObservableCollection(ObservableCollection<object> list, string delimitedString)
        {
            // Null or empty input leaves the target collection unchanged.
            if (!string.IsNullOrEmpty(delimitedString))
            {
                foreach (var item in DelimitedString.StringToList(delimitedString))
                {
                    // Empty segments are skipped, so "a||b" adds only "a" and "b".
                    if (!string.IsNullOrEmpty(item))
                    {
                        // Items are appended; existing entries in the collection are kept and
                        // duplicates are not removed.
                        list.Add(item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Convert a list of strings to a pipe delimited string.
        /// </summary>
        /// <param name="toString">List to convert to pipe delimited string.</param>
        /// <returns>Pipe delimited string.</returns>
        public static string ListToString(List<string> toString)
        {
            // A null list is joined as an empty string.
            if (toString is null) { toString = new List<string>(); }
            return string.Join("|", toString);
        }

        /// <summary>
        /// Convert an ObservableCollection of strings to a pipe delimited strings.
        /// </summary>
        public static string ObservableListToString(ObservableCollection<object> toString)
        {
            if (toString is null) { toString = new ObservableCollection<object>(); }
            // Duplicates are dropped, keeping first occurrence order, so ["a","b","a"] gives
            // "a|b".
            return string.Join("|", toString.Distinct());
        }
    }
}
