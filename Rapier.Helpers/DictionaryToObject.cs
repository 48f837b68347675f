namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for converting a Dictionary of string, object pairs to a given object.
    /// </summary>
    public static class DictionaryToObject
    {
        public static T? GetObject<T>(Dictionary<string, object> dict)
        {
            Type type = typeof(T);
            // Requires a public parameterless constructor on T.
            var obj = Activator.CreateInstance(type);

            foreach (KeyValuePair<string, object> kv in dict)
            {
                // The "Type" key is skipped and never set as a property.
                if (kv.Key != "Type")
                {
                    // Keys with no matching public property are ignored; a value of the wrong type
                    // makes SetValue throw.
                    if (type.GetProperty(kv.Key) != null)
                    {
                        type.GetProperty(kv.Key)!.SetValue(obj, kv.Value);
                    }
                }

            }
            return (T)obj!;
        }
    }
}
