/*
 * Plans a non-solo Big Trouble scheme with ten twists that replaces the chosen mastermind with two
 * Lo Pan masterminds in random order. The current mastermind first goes back to the available
 * pool. A random draw then decides which Lo Pan is the main mastermind and which is the second.
 * Any name not found in the pool becomes a new entry prefixed MISSING, so neither slot is left
 * null.
 */
using System.Linq;
using LegendaryRandomizer.Service.Models;
using Rapier.Helpers;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeOneAndSamePerson : Scheme
	{
		public SchemeOneAndSamePerson()
		{
			Solo = false;
			SchemeName = "One And The Same Person, Jack";
			Expansion = LegendarySet.BigTrouble;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;
            gameSettings.ReplacedMasterminds = true;
            // The earlier pick returns to the pool before it is overwritten. If that pick was
            // itself a Lo Pan, the lookups below can still find it.
            gameSettings.AvailableMasterMinds.Add(gameSettings.MasterMind);
            // A result above zero puts Sorcerous Lo Pan first. Any other result puts David Lo Pan
            // first.
            if (RapierRandom.Next(2) > 0)
            {
                // FirstOrDefault gives null when no pool entry has this exact name, and that null
                // triggers the MISSING entry below.
                gameSettings.MasterMind = gameSettings.AvailableMasterMinds.Where(m => m.Name == "Sorcerous Lo Pan").FirstOrDefault();
                if (gameSettings.MasterMind == null)
                {
                    gameSettings.MasterMind = new MasterMind()
                    {
                        Name = "MISSING Sorcerous Lo Pan",
                        Expansion = LegendarySet.BigTrouble
                    };
                }
                gameSettings.SecondMastermind = gameSettings.AvailableMasterMinds.Where(m => m.Name == "David Lo Pan").FirstOrDefault();
                if (gameSettings.SecondMastermind == null)
                {
                    gameSettings.SecondMastermind = new MasterMind()
                    {
                        Name = "MISSING David Lo Pan",
                        Expansion = LegendarySet.BigTrouble
                    };
                }
            }
            else
            {
                gameSettings.MasterMind = gameSettings.AvailableMasterMinds.Where(m => m.Name == "David Lo Pan").FirstOrDefault();
                if (gameSettings.MasterMind == null)
                {
                    gameSettings.MasterMind = new MasterMind()
                    {
                        Name = "MISSING David Lo Pan",
                        Expansion = LegendarySet.BigTrouble
                    };
                }
                gameSettings.SecondMastermind = gameSettings.AvailableMasterMinds.Where(m => m.Name == "Sorcerous Lo Pan").FirstOrDefault();
                if (gameSettings.SecondMastermind == null)
                {

                    gameSettings.SecondMastermind = new MasterMind()
                    {
                        Name = "MISSING Sorcerous Lo Pan",
                        Expansion = LegendarySet.BigTrouble
                    };
                }
            }

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
