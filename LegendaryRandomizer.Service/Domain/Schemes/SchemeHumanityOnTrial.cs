/*
 * Plans a solo Annihilation scheme with eleven twists. It adds a setup note to stack eleven
 * face-down Bystanders beside the scheme, the same number as the twists.
 */
using System.Collections.Generic;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHumanityOnTrial : Scheme
	{
		public SchemeHumanityOnTrial()
		{
			Solo = true;
			SchemeName = "Put Humanity On Trial";
			Expansion = LegendarySet.Annihilation;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;
            gameSettings.SpecialSetup.Add("Stack 11 Bystanders next to the Scheme face down as 'Galactic Jurors'");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
