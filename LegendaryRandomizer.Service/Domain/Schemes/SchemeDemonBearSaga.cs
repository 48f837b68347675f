/*
 * Sets up The Demon Bear Saga from New Mutants, marked Solo. PlanScheme writes 8 twists and
 * requires the Demons of Limbo group, whose Demon Bear the following setup note places beside the
 * scheme; it then records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDemonBearSaga : Scheme
    {
        public SchemeDemonBearSaga()
        {
            this.Solo = true;
            this.SchemeName = "The Demon Bear Saga";
            this.Expansion = LegendarySet.NewMutants;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.RequiredVillians.Add("Demons of Limbo");
            this.gameSettings.SpecialSetup.Add("Put the Demon Bear Villain from Demons of Limbo group next to the scheme.");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
