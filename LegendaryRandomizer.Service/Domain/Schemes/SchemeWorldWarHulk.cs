/*
 * Defines a WorldWarHulk scheme marked Solo; planning sets nine twists, turns on three extra
 * masterminds, and describes how they lurk.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeWorldWarHulk : Scheme
	{
		public SchemeWorldWarHulk()
		{

			Solo = true;

			SchemeName = "World War Hulk";
			Expansion = LegendarySet.WorldWarHulk;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

			gameSettings.AddSecondMastermind = true;
			gameSettings.AddThirdMastermind = true;
			gameSettings.AddFourthMastermind = true;

			// According to this text there are four masterminds; the extras are held out of play,
			// and each mastermind gets two random Tactics.
			gameSettings.SpecialSetup.Add("Put Extra Masterminds out of play, \"Lurking.\" Each of the four Masterminds has two random Tactics.");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
