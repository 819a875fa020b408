/*
 * Registers the AutoMapper map that builds an InitializeJobModel from a JobCommonModel by copying
 * members whose names match.
 */
namespace FenlaLin.Component.Mapping
{
    using AutoMapper;
    using FenlaLin.Component.Models.StateMachine;
    using FenlaLin.Domain.Entities.JobManagement;

    public class CoreComponentProfile : Profile
    {
        #region Methods

        public CoreComponentProfile()
        {
            #region JobManagement

            CreateMap<JobCommonModel, InitializeJobModel>();

            #endregion
        }

        #endregion
    }
}
