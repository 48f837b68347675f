/*
 * Plans a solo Revelations scheme whose twist count scales with the number of players, and adds a
 * setup note for a 30-officer stack.
 */
using System.Collections.Generic;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHydraCorruption : Scheme
	{
		public SchemeHydraCorruption()
		{
			Solo = true;
			SchemeName = "Secret Hydra Corruption";
			Expansion = LegendarySet.Revelations;
		}

        public override void PlanScheme()
        {
            // 0 or 1 players get 7 twists and 2 or 3 get 9. Every other value, such as 4 or 5,
            // falls to the default of 11.
            switch (gameSettings.NumberPlayers)
            {
                case 0:
                case 1: gameSettings.SchemeTwists = 7; break;
                case 2:
                case 3: gameSettings.SchemeTwists = 9; break;
                default: gameSettings.SchemeTwists = 11; break;
            }

            gameSettings.SpecialSetup.Add("30 Officers in the S.H.I.E.L.D. Officer Stack.");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
	}
}
