/*
 * Builds a string from parts that are each held as a function and run only when the string is
 * produced, so a part can change between calls. Class parts join with spaces, style parts join
 * with "; ", and parts that return null are dropped.
 */
namespace LegendaryRandomizer.Components.Common
{
    public class BaseCollection
    {
        public List<Func<string>> Items = [];
    }

    public static class BaseCollectionExtensions
    {
        /// <summary>
        /// Add and Get both append to the same collection and return it, so calls chain.
        /// </summary>
        public static T Add<T>(this T m, string name)
            where T : BaseCollection
        {
            m.Items.Add(() => name);
            return m;
        }

        public static T Get<T>(this T m, Func<string> funcName)
            where T : BaseCollection
        {
            m.Items.Add(funcName);
            return m;
        }
    }

    public class ClassCollection : BaseCollection
    {
        public string AsString()
        {
            // For example Add("a"), then Get(() => null), then Add("b") gives "a b".
            return string.Join(" ", Items.Select(i => i()).Where(i => i != null).ToArray());
        }

        public override string ToString()
        {
            return AsString();
        }
    }

    public class SelectNumberItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class StyleCollection : BaseCollection
    {
        public string AsString()
        {
            return string.Join("; ", Items.Select(i => i()).Where(i => i != null).ToArray());
        }

        public override string ToString()
        {
            return AsString();
        }
    }
}
