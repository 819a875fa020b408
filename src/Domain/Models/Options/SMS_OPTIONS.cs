/*
 * Holds SMS settings: API key, secret and sender phone number, all defaulting to empty strings.
 */
namespace FenlaLin.Domain.Models.Options;

public class SMS_OPTIONS
{
    public string API_KEY { get; set; } = string.Empty;
    public string API_SECRET { get; set; } = string.Empty;
    public string FROM_PHONE_NUMBER { get; set; } = string.Empty;
}
