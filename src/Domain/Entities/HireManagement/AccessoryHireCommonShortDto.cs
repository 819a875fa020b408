using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'AccessoryHireCommonShortDto' is a short domain entity data transfer object class.
    /// </summary>
    public class AccessoryHireCommonShortDto : AccessoryHireCommonBase
    {
        #region Novigation Property Definition

        #endregion Novigation Property Definition
    }
}
