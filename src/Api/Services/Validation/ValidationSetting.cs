/*
 * Declares four empty classes that only inherit ValidationSettingBase, so the entity, its DTOs and
 * its model share its members.
 */
using System.Text.Json;

namespace FenlaLin.Api.Services.Validation;

public class ValidationSetting : ValidationSettingBase
{
    
}

public class ValidationSettingDto : ValidationSettingBase
{
    
}

public class ValidationSettingShortDto : ValidationSettingBase
{
    
}

public class ValidationSettingModel : ValidationSettingBase
{
    
}
