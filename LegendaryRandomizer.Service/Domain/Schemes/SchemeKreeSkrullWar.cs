/*
 * Plans a solo Guardians of the Galaxy scheme with eight twists. It appends Kree Starforce and
 * then Skrulls to the required villain list.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeKreeSkrullWar : Scheme
	{
		public SchemeKreeSkrullWar()
		{
			Solo = true;
			SchemeName = "The Kree-Skrull War";
			Expansion = LegendarySet.GuardiansOfGalaxy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.RequiredVillians.Add("Kree Starforce");
            gameSettings.RequiredVillians.Add("Skrulls");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
