/*
 * Describes one team, with equality and hashing based only on Name, as in SetDetails.
 */
namespace LegendaryRandomizer.Service.Models {
    public class TeamDetails {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public bool Villains { get; set; }
        public bool Encounters { get; set; }
        public string IconName { get; set; }

        public override bool Equals(object value) {
            var item = value as TeamDetails;
            // The comparison is ordinal, so names that differ only by case are unequal, while two
            // null names are equal.
            return item != null && string.Equals(this.Name, item.Name);
        }

        public static bool operator ==(TeamDetails itemA, TeamDetails itemB) {
            if (ReferenceEquals(itemA, itemB)) return true;
            if (ReferenceEquals(null, itemA)) return false;
            return itemA.Equals(itemB);
        }

        public static bool operator !=(TeamDetails itemA, TeamDetails itemB) => !(itemA == itemB);

        /// <summary>
        /// The constant part is 91, so a null Name hashes to 91, which is consistent with Equals on
        /// null names.
        /// </summary>
        public override int GetHashCode() => unchecked(13 * 7) + (Name != null ? Name.GetHashCode() : 0);
    }
}
