/*
 * Defines FluentValidation rules for a scheme: validation fails with the given message when Name
 * is null, empty or whitespace.
 */
using FluentValidation;
using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Components.Validation;

public class LegendarySchemeValidator : AbstractValidator<LegendaryScheme>
{
    public LegendarySchemeValidator()
    {
        RuleFor(p => p.Name)
            .NotEmpty()
            .WithMessage("A Scheme without a Name is just an idea!");
    }
}
