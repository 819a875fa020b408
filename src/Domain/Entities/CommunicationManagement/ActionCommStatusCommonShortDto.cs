/*
 * Declares no members, so this short form carries the full set of base scalar fields and the same
 * EntityKey of 90110 as the other derived shapes.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    public class ActionCommStatusCommonShortDto :ActionCommStatusCommonBase

    {
        #region //// CONSTRUCTOR ////
        #endregion //// CONSTRUCTOR ////
        #region //// PROPERTY ////
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        #endregion //// FUNCTION ////
    }
}
