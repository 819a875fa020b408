using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'AccessoryHireCommonModel' is a domain entity model class.
    /// </summary>
    public class AccessoryHireCommonModel : AccessoryHireCommonBase
    {
        #region Navigation Property Definition

        #endregion Navigation Property Definition
    }
}
