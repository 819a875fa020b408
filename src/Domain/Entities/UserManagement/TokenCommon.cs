/*
 * Stores a user's issued tokens for one client as strings, with the provider, type, scope and an
 * expiry time. Token is the concrete type, adding only a parameterless constructor, and nothing
 * here validates or refreshes values.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public abstract class TokenBase : MainBaseEntity
    {
        public override int EntityKey { get { return 10713; } }
        
        public Guid? UserId { get; set; }
        public string? ClientId { get; set; }
        public string? TokenUserEmail { get; set; }
        public string? RefreshToken { get; set; }
        public string? AccessToken { get; set; }
        public StorageProvider TokenProvider { get; set; }
        public string? TokenType { get; set; }
        public DateTime ExpireIn { get; set; }
        public string? Scope { get; set; }
    }
    public class Token : TokenBase
    {
        public Token() { }
    }
}
