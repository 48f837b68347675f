/*
 * Builds display strings for a mastermind card: its attack text and its name, both switching on
 * UseEpic.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Helpers
{
	public static class LegendaryHelpers
	{
		public static string MastermindAttack(this MasterMind mastermind)
		{
			// A zero attack yields an empty number. "*" is added for Bribe, Special or
			// CosmicThreat, then "+", so Attack 8 with Bribe and PlusAttack gives "8*+".
			return $"{(mastermind.UseEpic ? (mastermind.EpicAttack == 0 ? "" : mastermind.EpicAttack.ToString()) : (mastermind.Attack == 0 ? "" : mastermind.Attack.ToString()))}{(mastermind.Bribe || mastermind.Special || mastermind.CosmicThreat ? "*" : "")}{(mastermind.PlusAttack ? "+" : "")}";
		}

		public static string MastermindName(MasterMind mastermind)
		{
			return $"{(mastermind.UseEpic ? $"EPIC " : "")}{mastermind.Name}";
		}
    }
}
