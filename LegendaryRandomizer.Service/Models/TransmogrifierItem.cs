/*
 * Models one transmogrifier entry with a cached display text and value equality over type,
 * category and name; prefix and suffix never affect matching.
 */
using System;

namespace LegendaryRandomizer.Service.Models
{
	public class TransmogrifierItem
	{
		private string _displayText = string.Empty;
		public string DisplayText
		{
			get
			{
				// Built once on first read, then cached, so later changes to Name, Prefix or
				// Suffix are not shown; e.g. Prefix "Old", Name "Sword" gives "Old Sword".
				if (string.IsNullOrEmpty(_displayText))
				{
					_displayText = (!string.IsNullOrEmpty(Prefix) ? Prefix + " " : string.Empty)
					+ Name
					+ (!string.IsNullOrEmpty(Suffix) ? " " + Suffix : string.Empty);
				}
				return _displayText;
			}
			private set { } // Ignore setter for serialization..
		}

		public TransmogrifierType Type { get; set; }
		public TransmogrifierCategories Category { get; set; }
		public string Name { get; set; }
		public string? Prefix { get;set; }
		public string? Suffix { get; set; }
		public override string ToString()
		{
			return DisplayText;
		}

		public override bool Equals(object value)
		{
			var asItem = value as TransmogrifierItem;
			if (asItem != null)
			{
				if (Type.Equals(asItem.Type))
				{
					if (Category.Equals(asItem.Category))
					{
						return string.Equals(this.Name, asItem.Name);
					}
				}
			}
			return false;
		}

		public static bool operator ==(TransmogrifierItem itemA, TransmogrifierItem itemB)
		{
			// Also covers both null; a null right side falls through to Equals, which returns
			// false.
			if (ReferenceEquals(itemA, itemB))
			{
				return true;
			}

			if ((object)itemA == null)
			{
				return false;
			}

			return itemA.Equals(itemB);
		}

		public static bool operator !=(TransmogrifierItem itemA, TransmogrifierItem itemB)
		{
			return !(itemA == itemB);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Hashes the same three fields Equals compares, so equal items hash equally;
				// overflow wraps.
				var hash = 13;
				hash = hash * 7 + this.Type.GetHashCode();
				hash = hash * 7 + this.Category.GetHashCode();
				hash = hash * 7 + (this.Name != null ? this.Name.GetHashCode() : 0);
				return hash;
			}
		}

	}
}
