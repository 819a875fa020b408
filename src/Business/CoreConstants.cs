/*
 * Exposes two fixed names as static read-only string properties, the second being the first with
 * an "ex-" prefix.
 */
namespace FenlaLin.Business
{
    public class CoreConstants
    {

        public static string APPGUARD_USER_MANAGEMENT
        {
            get => "appguard-user-management";
        }

        public static string APPGUARD_USER_MANAGEMENT_EXCHANGE
        {
            get => "ex-appguard-user-management";
        }
    }
}
