/*
 * Authorization policy names: one system-admin policy, plus view, create, update and delete
 * policies for users and for roles. Each is a lowercase, hyphenated string.
 */
namespace FenlaLin.Common.Helpers
{
  public static class Policy
  {
    public const string SystemAdmin = "system-admin";
    public const string ViewUsers = "view-users";
    public const string CreateUsers = "create-users";
    public const string UpdateUsers = "update-users";
    public const string DeleteUsers = "delete-users";
    public const string ViewRoles = "view-roles";
    public const string CreateRoles = "create-roles";
    public const string UpdateRoles = "update-roles";
    public const string DeleteRoles = "delete-roles";
  }
}
