/*
 * Defines a solo Fantastic Four scheme. Its planning step sets seven twists and writes its name
 * and set to the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInvincibleForceField : Scheme
	{
		public SchemeInvincibleForceField()
		{
			Solo = true;
			SchemeName = "Invincible Force Field";
			Expansion = LegendarySet.FantasticFour;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
