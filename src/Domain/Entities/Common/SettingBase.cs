/*
 * Declares SettingBase, an empty class with no members or base type.
 */
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.Common;

public class SettingBase
{
}
