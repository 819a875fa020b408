/*
 * Token response read with Newtonsoft.Json; the attributes bind the snake_case fields of an OAuth
 * 2.0 style payload to these properties.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Api.Models;

public class ExternalTokenResponse
{
    [JsonProperty("access_token")]
    public string? AccessToken { get; set; }
    [JsonProperty("token_type")]
    public string? TokenType { get; set; }
    [JsonProperty("scope")]
    public string? Scope { get; set; }
    [JsonProperty("expires_in")]
    public int ExpiresIn { get; set; }
    /// <summary>
    /// CreatedOn, ExpireAt, State, TokenUserEmail and ClientId carry no JsonProperty, so
    /// Newtonsoft.Json binds them by their own property names.
    /// </summary>
    public DateTime CreatedOn { get; set; }
    public DateTime ExpireAt { get; set; }
    [JsonProperty("expires_on")]
    public int ExpiresOn { get; set; }
    [JsonProperty("refresh_token")]
    public string? RefreshToken { get; set; }
    public string? State { get; set; }
    public string? TokenUserEmail { get; set; }
    public string? ClientId { get; set; }
}
