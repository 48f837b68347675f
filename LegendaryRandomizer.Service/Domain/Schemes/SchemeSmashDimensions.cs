/*
 * Defines a SecretWarsVol1 scheme marked Solo; planning sets eight twists, copies its name and
 * expansion, and adds a setup line.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSmashDimensions : Scheme
	{


		public SchemeSmashDimensions()
		{

			Solo = true;

			SchemeName = "Smash Two Dimensions Together";
			Expansion = LegendarySet.SecretWarsVol1;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			// Adds one to the current villain group count, e.g. 2 becomes 3.
			gameSettings.VillianGroups += 1;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

			gameSettings.SpecialSetup.Add("Put the Villain Deck on the Bank Space");

		}
	}
}
