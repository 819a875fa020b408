using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'EquipmentHireCommonModel' is a domain entity model class.
    /// </summary>
    public class EquipmentHireCommonModel : EquipmentHireCommonBase
    {
        #region Navigation Property Definition

        #endregion Navigation Property Definition
    }
}
