using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.HireManagement
{
    //ToolHireCommonShortDto
    /// <summary>
    /// DTO有効化したエンティティクラス実装のデータ転送用のモデルクラス
    /// </summary>
    public partial class ToolHireCommonShortDto
    {
    }
}
