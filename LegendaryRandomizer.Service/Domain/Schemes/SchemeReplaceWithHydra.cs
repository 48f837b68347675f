/*
 * Plans a solo Phase 1 scheme with five twists and a note for three more twists beside the scheme.
 * It sets exactly 18 bystanders, overwriting any previous count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeReplaceWithHydra : Scheme
	{
		public SchemeReplaceWithHydra()
		{
			Solo = true;
			SchemeName = "Replace Earth's Leaders with HYDRA";
			Expansion = LegendarySet.Phase1;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;
            gameSettings.SpecialSetup.Add("3 Additional Twists next to the Scheme");
            gameSettings.Bystanders = 18;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
