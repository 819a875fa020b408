/*
 * Builds the instruction text sent to the AI providers. The generic overload picks a system prompt
 * by operation name and pairs it with the serialized input. The single-argument overload returns
 * the validation-expert prompt whatever operation it is given, and its schema adds an Example
 * field to each pattern. Callers place the returned text into their own request bodies.
 */
using FenlaLin.Common.Extensions;

namespace FenlaLin.Api.Services.Ai;

public static class PromptFactory
{
    /// <summary>
    /// Returns a (system, user) pair whose user part is the input serialized through the Serialize
    /// extension. Operation names are matched exactly and case-sensitively, so
    /// "Suggest-Validations" falls to the default branch and throws NotSupportedException.
    /// </summary>
    public static (string SystemPrompt, string UserPrompt) CreatePrompt<T>(string operation,T input)
    {        
        switch (operation)
        {                      
            // Both operation names share one prompt and one input rule. Each doubled quote inside
            // the verbatim string becomes a single quote in the text that is sent.
            case "suggest-validations":
            case "generateContent":
                string systemprompt = @"You are a validation expert. Analyze the provided list of entity fields and suggest appropriate validation rules and patterns for each field. The goal is to ensure data quality and consistency. Provide your response as a JSON array of FieldValidationSuggestion objects.

                        Here is the structure of the FieldValidationSuggestion object:

                        ```json
                        public class FieldValidationSuggestion
                        {
                            public string Name { get; set; } // The name of the field.
                            public List<ValidationPattern> Validations { get; set; } // A list of suggested validation patterns.
                        }

                        public class ValidationPattern
                        {
                            public string Type { get; set; } // The type of validation (e.g., ""Required"", ""Email"", ""StringLength"", ""Regex"").
                            public string TypeValue { get; set; } // The value associated with the validation type (e.g., ""true"", ""100"", ""^[a-zA-Z0-9+_.-]+@[a-zA-Z0-9.-]+$"").
                        }
                        ```";
                // A null input yields an empty user prompt, so no serialization call is made.
                string userprompt = input is not null ? input.Serialize() : "";

                return (systemprompt, userprompt);
            case "suggest-field-names":
                string systempromptNames = "You are an assistant that generates semantic and concise field names based on their descriptions.";
                // Here the input is serialized directly, with no empty-string fallback for null.
                string contentNames = input.Serialize();
                return (systempromptNames, contentNames);
            default:
                throw new NotSupportedException($"Unknown operation '{operation}'");
        }
    }

    /// <summary>
    /// Returns the same text for any operation value. Its schema also asks for an Example per
    /// pattern, shaped by any language or region given in the input.
    /// </summary>
    public static string CreatePrompt(string operation)
    {

        return @"You are a validation expert. Analyze the provided list of entity fields and suggest appropriate validation rules and patterns for each field. The goal is to ensure data quality and consistency. Provide your response as a JSON array of FieldValidationSuggestion objects.

                        Here is the structure of the FieldValidationSuggestion object:

                        ```json
                        public class FieldValidationSuggestion
                        {
                            public string Name { get; set; } // The name of the field.
                            public List<ValidationPattern> Validations { get; set; } // A list of suggested validation patterns.
                        }

                        public class ValidationPattern
                        {
                            public string Type { get; set; } // The type of validation (e.g., ""Required"", ""Range"", ""StringLength"", ""Regex"").
                            public string TypeValue { get; set; } // The value associated with the validation type (e.g., ""true"", ""100"", ""^[a-zA-Z0-9+_.-]+@[a-zA-Z0-9.-]+$"").
							public string Example {get; set;} // usage example. The example should be based on language and region based if provided in the input also add explanation.
                        }
                        ```";
    }
}
