/*
 * Groups the heroes, henchmen groups and special entries picked for a game's hero deck.
 */
namespace LegendaryRandomizer.Service.Models;

public class HeroDeck
{
    public List<Hero> Heroes;
    public List<VillainGroup> Henchmen;
    public List<string> Special;

    public HeroDeck()
    {
        Heroes = new();
        Henchmen = new();
        Special = new();
    }
}
