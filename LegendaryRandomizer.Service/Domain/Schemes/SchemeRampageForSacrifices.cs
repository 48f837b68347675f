/*
 * Plans a non-solo Big Trouble scheme with ten twists. It sets the bystander count to exactly 10,
 * replacing any earlier value.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRampageForSacrifices : Scheme
	{
		public SchemeRampageForSacrifices()
		{
			Solo = false;
			SchemeName = "Rampage For Sacrifices";
			Expansion = LegendarySet.BigTrouble;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;
			gameSettings.Bystanders = 10;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
