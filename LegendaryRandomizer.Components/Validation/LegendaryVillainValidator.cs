/*
 * Defines FluentValidation rules for a villain group with two independent rules. A blank Name and
 * an empty or default Type each add their own message, so both can be reported together.
 */
using FluentValidation;
using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Components.Validation;

public class LegendaryVillainValidator : AbstractValidator<LegendaryVillain>
{
    public LegendaryVillainValidator()
    {
        RuleFor(p => p.Name)
            .NotEmpty()
            .WithMessage("A Villain Group without a Name is just a loose collection of evil doers!");

        RuleFor(p => p.Type)
            .NotEmpty()
            .WithMessage("A Villain Group must have a Type!");
    }
}
