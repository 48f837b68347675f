/*
 * Defines a Cosmos scheme marked Solo; planning sets fourteen twists, describes an Adam Warlock
 * card stack, and removes Adam Warlock from the hero pool.
 */
using LegendaryRandomizer.Service.Models;
using System;
using System.Linq;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTurnAdamWarlock : Scheme
	{

		public SchemeTurnAdamWarlock()
		{

			Solo = true;

			SchemeName = "Turn The Soul Of Adam Warlock";
			Expansion = LegendarySet.Cosmos;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 14;

			gameSettings.SpecialSetup.Add("Put 14 Adam Warlock Hero cards in a face up stack, ordered from lowest-cost on top, to the highest-cost on the bottom");

			// Adam Warlock's cards form the scheme stack, so he is removed from the available
			// heroes; the match is exact and case-sensitive.
			gameSettings.AvailableHeroes.RemoveAll(h => h.Name.Equals("Adam Warlock"));

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
