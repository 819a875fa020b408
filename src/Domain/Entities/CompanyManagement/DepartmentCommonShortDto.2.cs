using Newtonsoft.Json;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
   /// <summary>
   /// Short view of a department. It adds nothing to the base, so it holds only the base fields.
   /// </summary>
   public class DepartmentCommonShortDto : DepartmentCommonBase

   {
        #region //// CONSTRUCTOR ////
        
        #endregion //// CONSTRUCTOR ////
        #region //// PROPERTY ////
        
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        
        #endregion //// FUNCTION ////
   }

}
