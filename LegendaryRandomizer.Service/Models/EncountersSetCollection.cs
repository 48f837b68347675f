
namespace LegendaryRandomizer.Service.Models;

// To determine how many options are available for Characters
public class EncountersSetCollection
{
    public bool AlienSet = true; // we need at least this
    public bool PredatorSet = true;
    public bool AlienExpansionSet = true;
    public bool CustomSet = true;
}
