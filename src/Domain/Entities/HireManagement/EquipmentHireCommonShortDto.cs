using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'EquipmentHireCommonShortDto' is a short domain entity data transfer object class.
    /// </summary>
    public class EquipmentHireCommonShortDto : EquipmentHireCommonBase
    {
        #region Novigation Property Definition

        #endregion Novigation Property Definition
    }
}
