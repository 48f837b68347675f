/*
 * Defines a SecretWarsVol2 scheme marked Solo; planning sets eight twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSecretWars : Scheme
	{


		public SchemeSecretWars()
		{
			Solo = true;

			SchemeName = "Secret Wars";
			Expansion = LegendarySet.SecretWarsVol2;

		}


		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			// The second, third and fourth mastermind flags are all turned on together.
			gameSettings.AddSecondMastermind = true;
			gameSettings.AddThirdMastermind = true;
			gameSettings.AddFourthMastermind = true;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}
	}
}
