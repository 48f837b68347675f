/*
 * Defines FluentValidation rules for a hero: validation fails with the given message when Name is
 * null, empty or whitespace.
 */
using FluentValidation;
using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Components.Validation;

public class LegendaryHeroValidator : AbstractValidator<LegendaryHero>
{
    public LegendaryHeroValidator()
    {
        RuleFor(p => p.Name)
            .NotEmpty()
            .WithMessage("A Hero must have a good Name!");
    }
}
