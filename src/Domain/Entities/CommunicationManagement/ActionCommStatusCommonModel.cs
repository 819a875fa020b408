/*
 * Adds nothing to ActionCommStatusCommonBase, so it carries exactly the base's scalar fields and
 * its fixed EntityKey of 90110.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    public class ActionCommStatusCommonModel :ActionCommStatusCommonBase

    {
        #region //// CONSTRUCTOR ////
        #endregion //// CONSTRUCTOR ////
        #region //// PROPERTY ////
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        #endregion //// FUNCTION ////
    }
}
