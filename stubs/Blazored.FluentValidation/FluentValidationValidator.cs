// Stand-in for Blazored.FluentValidation: placed inside an EditForm, it finds the FluentValidation
// validator for the form's model (registered in DI, or else any non-abstract IValidator<TModel> in
// the loaded assemblies, internal ones included), runs it when the form is submitted (whole model)
// and when a field changes (that field), and puts the failures in the form's validation messages,
// so ValidationSummary and ValidationMessage show them and OnValidSubmit runs only when valid.
using System.Collections.Concurrent;
using System.Reflection;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.FluentValidation;

public class FluentValidationValidator : ComponentBase, IDisposable
{
    // Validator type per model type, once found.
    private static readonly ConcurrentDictionary<Type, Type> ValidatorTypes = new();

    private EditContext? _editContext;
    private ValidationMessageStore? _messages;
    private IValidator? _validator;

    [Inject]
    private IServiceProvider Services { get; set; } = default!;

    [CascadingParameter]
    private EditContext? CurrentEditContext { get; set; }

    protected override void OnParametersSet()
    {
        if (CurrentEditContext is null)
        {
            throw new InvalidOperationException($"{nameof(FluentValidationValidator)} needs a cascaded EditContext: place it inside an EditForm.");
        }

        if (ReferenceEquals(CurrentEditContext, _editContext))
        {
            return;
        }

        Detach();
        _editContext = CurrentEditContext;
        _messages = new ValidationMessageStore(_editContext);
        _validator = CreateValidator(_editContext.Model.GetType());
        _editContext.OnValidationRequested += ValidateModel;
        _editContext.OnFieldChanged += ValidateField;
    }

    public void Dispose() => Detach();

    private void Detach()
    {
        if (_editContext is null)
        {
            return;
        }

        _editContext.OnValidationRequested -= ValidateModel;
        _editContext.OnFieldChanged -= ValidateField;
        _messages?.Clear();
        _editContext = null;
        _messages = null;
        _validator = null;
    }

    private void ValidateModel(object? sender, ValidationRequestedEventArgs e)
    {
        var model = _editContext!.Model;
        _messages!.Clear();
        foreach (var failure in Validate(model))
        {
            _messages.Add(ToField(model, failure.PropertyName), failure.ErrorMessage);
        }

        _editContext.NotifyValidationStateChanged();
    }

    private void ValidateField(object? sender, FieldChangedEventArgs e)
    {
        var model = _editContext!.Model;
        var field = e.FieldIdentifier;
        _messages!.Clear(field);
        foreach (var failure in Validate(model))
        {
            if (ToField(model, failure.PropertyName).Equals(field))
            {
                _messages.Add(field, failure.ErrorMessage);
            }
        }

        _editContext.NotifyValidationStateChanged();
    }

    private IEnumerable<ValidationFailure> Validate(object model) =>
        _validator is null ? Enumerable.Empty<ValidationFailure>() : _validator.Validate(new ValidationContext<object>(model)).Errors;

    /// <summary>
    /// The field a failure belongs to: "Team.Name" is the Name of the model's Team. A path that
    /// cannot be followed stays a field of the model.
    /// </summary>
    private static FieldIdentifier ToField(object model, string? propertyName)
    {
        var path = propertyName ?? string.Empty;
        var parts = path.Split('.');
        var owner = model;
        for (var i = 0; i < parts.Length - 1; i++)
        {
            var next = owner.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance)?.GetValue(owner);
            if (next is null)
            {
                return new FieldIdentifier(model, path);
            }

            owner = next;
        }

        return new FieldIdentifier(owner, parts[^1]);
    }

    /// <summary>
    /// The model's validator, or null when there is none (then the form is always valid).
    /// </summary>
    private IValidator? CreateValidator(Type modelType)
    {
        var contract = typeof(IValidator<>).MakeGenericType(modelType);
        if (Services.GetService(contract) is IValidator registered)
        {
            return registered;
        }

        if (!ValidatorTypes.TryGetValue(modelType, out var validatorType))
        {
            validatorType = FindValidatorType(contract);
            if (validatorType is null)
            {
                return null;
            }

            ValidatorTypes[modelType] = validatorType;
        }

        var parameterless = validatorType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
        return (IValidator)(parameterless?.Invoke(null) ?? ActivatorUtilities.CreateInstance(Services, validatorType));
    }

    private static Type? FindValidatorType(Type contract)
    {
        var candidates = AppDomain.CurrentDomain.GetAssemblies()
            .Where(assembly => !assembly.IsDynamic)
            .SelectMany(LoadableTypes)
            .Where(type => type is { IsAbstract: false, IsInterface: false, ContainsGenericParameters: false } && contract.IsAssignableFrom(type))
            .OrderBy(type => type.FullName, StringComparer.Ordinal)
            .ToList();

        // IValidator<in T> also accepts validators of a base type; one written for exactly this
        // type wins over those.
        return candidates.FirstOrDefault(type => type.GetInterfaces().Contains(contract)) ?? candidates.FirstOrDefault();
    }

    private static IEnumerable<Type> LoadableTypes(Assembly assembly)
    {
        try
        {
            return assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException ex)
        {
            return ex.Types.Where(type => type is not null)!;
        }
    }
}
