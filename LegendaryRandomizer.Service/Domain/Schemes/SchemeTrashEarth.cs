/*
 * Defines a WhatIf scheme marked Solo; planning sets six twists, puts Party Thor first among the
 * transmogrified heroes, and requires the party villain group.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTrashEarth : Scheme
	{
		public SchemeTrashEarth()
		{
			Solo = true;

			SchemeName = "Trash Earth with Hugest Party Ever";
			Expansion = LegendarySet.WhatIf;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

			// Removing any existing Party Thor entry first leaves a single copy, and inserting at
			// index 0 then puts it at the front.
			gameSettings.TransmogrifiedHeroes.RemoveAll(hero => hero.Name == "Party Thor");
			var partyThor = new TransmogrifierItem() {Name = "Party Thor", Type = TransmogrifierType.Named};
			gameSettings.TransmogrifiedHeroes.Insert(0,partyThor);

			gameSettings.RequiredVillians.Add("Intergalactic Party Animals");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}

	}
}
