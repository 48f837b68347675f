/*
 * Defines a solo What If scheme. Its planning step sets eleven twists and records its name and set
 * in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInterstellarZoo : Scheme
	{
		public SchemeInterstellarZoo()
		{
			Solo = true;
			SchemeName = "Collect an Interstellar Zoo";
			Expansion = LegendarySet.WhatIf;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
