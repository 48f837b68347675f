/*
 * Defines a scheme named MISSING. Its planning step logs an error that no scheme was found, leaves
 * twists untouched, and still records its name and Core set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMissing : Scheme
	{
		public SchemeMissing()
		{
			Solo = true;
			SchemeName = "MISSING";
			Expansion = LegendarySet.Core;
		}

		public override void PlanScheme()
		{
            gameSettings.Errors.Add("A Scheme was Unable to be Found.");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
