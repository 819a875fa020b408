/*
 * Audit contracts: IUserBase stores the creator and last modifier ids, and IUserBaseRelation adds
 * IUser objects alongside those ids.
 */
using System;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Interfaces
{

    public interface IUserBase
    {
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
    }

    public interface IUserBaseRelation : IUserBase
    {
        public IUser CreatedByUser { get; set; }
        public IUser ModifiedByUser { get; set; }
    }

}
