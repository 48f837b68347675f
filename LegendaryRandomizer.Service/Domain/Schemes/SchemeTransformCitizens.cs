/*
 * Defines a DarkCity scheme marked Solo; planning sets eight twists, requires Jean Grey as a
 * hero-villain, and sets the bystander count to zero.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTransformCitizens : Scheme
	{
		public SchemeTransformCitizens()
		{

			Solo = true;

			SchemeName = "Transform Citizens into Demons";
			Expansion = LegendarySet.DarkCity;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

			gameSettings.RequiredHeroVillians.Add("Jean Grey");
			gameSettings.Bystanders = 0;
		}

	}
}
