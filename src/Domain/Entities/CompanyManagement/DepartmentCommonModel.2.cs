using Newtonsoft.Json;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
   /// <summary>
   /// Department model. It adds nothing to the base, so it carries the same fields as the short
   /// view.
   /// </summary>
   public class DepartmentCommonModel : DepartmentCommonBase

   {
        #region //// CONSTRUCTOR ////
        
        #endregion //// CONSTRUCTOR ////

        #region //// PROPERTY ////
        
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        
        #endregion //// FUNCTION ////
   }

}
