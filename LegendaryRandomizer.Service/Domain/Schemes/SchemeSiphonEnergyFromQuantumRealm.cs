/*
 * Defines an AntManWasp scheme marked Solo; planning sets nine twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSiphonEnergyFromQuantumRealm : Scheme
	{

		public SchemeSiphonEnergyFromQuantumRealm()
		{
			Solo = true;

			SchemeName = "Siphon Energy from the Quantum Realm";
			Expansion = LegendarySet.AntManWasp;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

			// Names Quantum Realm as the set-aside villain group; the villain deck line below
			// refers to that same group's Ambush Scheme, so the two strings must agree.
			gameSettings.RequiredSetAsideVillian = "Quantum Realm";

			gameSettings.SpecialVillainDeck.Add("Shuffle the Ambush Scheme from 'Quantum Realm' into the Villain Deck.");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
