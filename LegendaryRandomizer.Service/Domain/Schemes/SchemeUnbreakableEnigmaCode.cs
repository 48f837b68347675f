/*
 * Defines a CaptainAmerica scheme marked Solo; planning sets six twists, adds a setup line for a
 * token, and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeUnbreakableEnigmaCode : Scheme
	{


		public SchemeUnbreakableEnigmaCode()
		{

			Solo = true;
			SchemeName = "The Unbreakable Enigma Code";
			Expansion = LegendarySet.CaptainAmerica;

		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;
			gameSettings.SpecialSetup.Add("Put a Token on the Scheme to Represent the baby Hope Summers");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}
	}
}
