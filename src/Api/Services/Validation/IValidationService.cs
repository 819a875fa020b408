/*
 * Validates any object, sync or async, into a request response, with "en" as the default lingo;
 * also lists the validation rule kinds.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Api.Services.Validation
{
    public interface IValidationService
    {
        IRequestResponse Validate(object obj, string lingo = "en");
        Task<IRequestResponse> ValidateAsync(object obj, string lingo = "en");
    }

    public enum ValidationType
    {
        None, StringLength, RegularExpression, Range, Compare, Custom
    }
}
