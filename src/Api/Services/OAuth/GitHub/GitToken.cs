/*
 * Octokit's OAuth token, extended with its creation time and computed expiry.
 */
using System;

namespace FenlaLin.Api.Services.OAuth.GitHub;

 public class GitToken: Octokit.OauthToken
{
    public DateTime CreatedOn { get; set; }
    public DateTime ExpireAt { get; set; }
}
