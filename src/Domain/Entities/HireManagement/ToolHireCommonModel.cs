using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.HireManagement
{
    //ToolHireCommonModel
    /// <summary>
    /// DTO有効化したエンティティクラス実装のデータ転送用のモデルクラス
    /// </summary>
    public partial class ToolHireCommonModel
    {
    }
}
