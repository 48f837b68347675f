/*
 * Defines FluentValidation rules for a mastermind: Name must not be null, empty or whitespace. The
 * validator is internal, so only this assembly can use it.
 */
using FluentValidation;
using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Components.Validation;

internal class LegendaryMastermindValidator : AbstractValidator<LegendaryMastermind>
{
    public LegendaryMastermindValidator()
    {
        RuleFor(p => p.Name)
            .NotEmpty()
            .WithMessage("Masterminds without a Name will just Monologue!");
    }
}
