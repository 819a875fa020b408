/*
 * Empty base log type required as TLog by ActivityCore.
 */
namespace FenlaLin.Component.Activities;

public class AutorunActivityLog
{
}
