/*
 * Defines a Homecoming scheme marked Solo; planning sets seven twists, copies its name and
 * expansion, and turns on smugglers.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeScavengeAlienWeaponry : Scheme
	{

		public SchemeScavengeAlienWeaponry()
		{
			Solo = true;
			SchemeName = "Scavenge Alien Weaponry";
			Expansion = LegendarySet.Homecoming;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

			// Sets a flag only; this class adds no smuggler setup text of its own.
			gameSettings.UseSmugglers = true;


		}


	}
}
