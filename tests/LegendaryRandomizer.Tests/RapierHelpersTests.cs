/*
 * Pins down the behavior of the Rapier helpers with literal inputs: pipe-delimited lists, bounded
 * random numbers, key and SEO text, relative-time strings, dictionary-to-object mapping, the fixed
 * epoch date and the user name taken from a claim. The helpers use shared static state, such as
 * Thread.CurrentPrincipal and the clock.
 */
using System.Collections.ObjectModel;
using System.Security.Claims;
using Rapier.Helpers;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class RapierHelpersTests
{
    private class Target
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public string Type { get; set; }
    }

    [Fact]
    public void DelimitedStringsSplitAndJoinOnPipes()
    {
        // Splitting keeps empty parts, so "a||b" gives three items, and null splits to a single
        // empty string.
        Assert.Equal(["a", "", "b"], "a||b".StringToList());
        Assert.Equal([""], DelimitedString.StringToList(null));
        Assert.Equal("a|b", DelimitedString.ListToString(["a", "b"]));
        Assert.Equal("", DelimitedString.ListToString(null));

        var list = new ObservableCollection<object> { "x" };
        // Appends to the existing items and skips empty parts: "a||b" adds only "a" and "b", and
        // null adds nothing, leaving x, a, b.
        DelimitedString.StringToObservableCollection(list, "a||b");
        DelimitedString.StringToObservableCollection(list, null);
        Assert.Equal(["x", "a", "b"], list);
        // Joining an observable list drops repeats, so x, a, x gives "x|a".
        Assert.Equal("x|a", DelimitedString.ObservableListToString(["x", "a", "x"]));
    }

    [Fact]
    public void RandomStaysBelowCountAndRefusesANegativeOne()
    {
        // Two hundred draws from Next(3) must stay within 0 to 2 and hit all three values.
        var drawn = Enumerable.Range(0, 200).Select(_ => RapierRandom.Next(3)).ToList();
        Assert.All(drawn, n => Assert.InRange(n, 0, 2));
        Assert.Equal(3, drawn.Distinct().Count());
        Assert.Throws<ArgumentOutOfRangeException>(() => RapierRandom.Next(-1));
    }

    [Fact]
    public void KeysAndSeoTextReplaceSpaces()
    {
        Assert.Equal("Dark_City", KeyFormat.ToKey("Dark City"));
        // A key is cut to 100 characters: 150 spaces become a 100-character key.
        Assert.Equal(100, KeyFormat.ToKey(new string(' ', 150)).Length);
        Assert.Equal("Dark-City", Seo.ToSeo("Dark City"));
        Assert.Equal("Spider Man", Seo.FromSeo("Spider-Man"));
    }

    [Theory]
    [InlineData(800 * 24 * 60, "over 2 years ago")]
    [InlineData(400 * 24 * 60, "over a year ago")]
    [InlineData(365 * 24 * 60, "over 12 months ago")]
    [InlineData(59 * 24 * 60, "about a month ago")]
    [InlineData(3 * 24 * 60, "3 days ago")]
    [InlineData(30 * 60, "yesterday")]
    [InlineData(5 * 60 + 5, "about 5 hours ago")]
    [InlineData(61, "about an hour ago")]
    [InlineData(10, "about 10 minutes ago")]
    [InlineData(-90, "less than a minute ago")]
    public void AgoStringNamesTheTimeSince(int minutesAgo, string expected)
    {
        // The extra five seconds put the time just past each whole-minute mark. The row for -90
        // sets the time 90 minutes ahead, which reads as "less than a minute ago".
        Assert.Equal(expected, TimeSpanString.AgoString(DateTime.Now.AddMinutes(-minutesAgo).AddSeconds(-5)));
    }

    [Fact]
    public void AgoStringTreatsMinValueAsUnset()
    {
        Assert.Equal("timey-wimey", TimeSpanString.AgoString(DateTime.MinValue));
    }

    [Fact]
    public void DictionarySetsMatchingPropertiesButNotType()
    {
        // The key "Unknown" has no matching property and is ignored; Type is present but must stay
        // unset.
        var target = DictionaryToObject.GetObject<Target>(new() { ["Name"] = "Loki", ["Count"] = 3, ["Type"] = "Villain", ["Unknown"] = 1 });

        Assert.Equal("Loki", target.Name);
        Assert.Equal(3, target.Count);
        Assert.Null(target.Type);
        // A value of the wrong type for a property throws ArgumentException or a subclass of it.
        Assert.ThrowsAny<ArgumentException>(() => DictionaryToObject.GetObject<Target>(new() { ["Count"] = "three" }));
    }

    [Fact]
    public void ObservableCollectionOfStringsBecomesAList()
    {
        Assert.Equal(["a", "b"], ObservableToStringList.ToList(["a", "b"]));
        Assert.Empty(ObservableToStringList.ToList([]));
        // A non-string item makes the conversion throw InvalidCastException instead of being
        // skipped.
        Assert.Throws<InvalidCastException>(() => ObservableToStringList.ToList(["a", 1]));
    }

    [Fact]
    public void EpochIsTheTwentyFirstOfDecember2012()
    {
        Assert.Equal(new DateTime(2012, 12, 21), RapierDate.Epoch());
        // The epoch has no UTC or local kind attached.
        Assert.Equal(DateTimeKind.Unspecified, RapierDate.Epoch().Kind);
    }

    [Fact]
    public void UserNameComesFromThePreferredUsernameClaim()
    {
        // Only a preferred_username claim counts; a name claim or a null principal both give null.
        Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity([new Claim("preferred_username", "wanda")]));
        Assert.Equal("wanda", ClaimsHelpers.UserName());

        Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity([new Claim("name", "wanda")]));
        Assert.Null(ClaimsHelpers.UserName());

        Thread.CurrentPrincipal = null;
        Assert.Null(ClaimsHelpers.UserName());
    }
}
