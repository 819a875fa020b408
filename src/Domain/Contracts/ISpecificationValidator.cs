/*
 * Checks one raw value against its definition, and checks an entity's specs for completeness
 * within a scope key.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISpecificationValidator
{
    ValidationResult ValidateValue(ISpecificationDefinition spec, string value);
    ValidationResult ValidateCompleteness(ISpecValued<ISpecValue> entity, long specScopeKey);
}
