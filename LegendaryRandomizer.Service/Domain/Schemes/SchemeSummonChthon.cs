/*
 * Defines a MidnightSons scheme marked Solo; its twists scale with the number of players, it
 * requires the Lilin villains, and it adds a villain group.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSummonChthon : Scheme
	{

		public SchemeSummonChthon()
		{

			Solo = true;

			SchemeName = "Ritual Sacrifice To Summon Cthhon";
			Expansion = LegendarySet.MidnightSons;
		}

		public override void PlanScheme()
		{
			// Six plus one twist per player, e.g. 3 players give 9 twists.
			gameSettings.SchemeTwists = 6 + gameSettings.NumberPlayers;

			gameSettings.UsingLilithOneTwist = true;
			gameSettings.RequiredVillians.Add("Lilin");
			// Adds one to the existing villain group count instead of replacing it.
			gameSettings.VillianGroups += 1;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
