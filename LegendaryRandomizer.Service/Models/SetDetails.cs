/*
 * Holds the labels and flags that describe one set. Equality and hashing use Name alone, so two
 * instances with the same Name match in comparisons, dictionaries and hash sets even if their
 * other properties differ.
 */
namespace LegendaryRandomizer.Service.Models {
    public class SetDetails {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public int Order { get; set; }
        public bool Villains { get; set; }
        public bool Encounters { get; set; }
        public bool Other { get; set; }
        public string DisplayClass { get; set; }
        public string ControlName { get; set; }
        public bool PurchaseRequired { get; set; }

        public override bool Equals(object value) {
            var item = value as SetDetails;
            return item != null && string.Equals(this.Name, item.Name);
        }

        /// <summary>
        /// Two nulls compare equal, and a null left side is unequal to any instance; a null right
        /// side reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(SetDetails itemA, SetDetails itemB) {
            if (ReferenceEquals(itemA, itemB)) return true;
            if (ReferenceEquals(null, itemA)) return false;
            return itemA.Equals(itemB);
        }

        public static bool operator !=(SetDetails itemA, SetDetails itemB) => !(itemA == itemB);

        public override int GetHashCode() => unchecked(13 * 7) + (Name != null ? Name.GetHashCode() : 0);

    }
}
