/*
 * Defines a SHIELD scheme marked Solo; planning sets seven twists and requires one of two villain
 * groups, chosen at random.
 */
using LegendaryRandomizer.Service.Models;
using Rapier.Helpers;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeShieldVsHydra : Scheme
	{
		public SchemeShieldVsHydra()
		{

			Solo = true;
			

			SchemeName = "S.H.I.E.L.D. vs. Hydra War";
			Expansion = LegendarySet.SHIELD;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

			// A result above zero picks the A.I.M. group and any other result picks Hydra Elite;
			// the flag below records that this either-or rule applies.
			gameSettings.RequiredVillians.Add((RapierRandom.Next(2)>0? "A.I.M., Hydra Offshoot":"Hydra Elite"));
			gameSettings.AimOrHydraElite = true;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
