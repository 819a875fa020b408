/*
 * Output entity with a name, a title and their optional lingo keys, plus a location, a
 * certification and approval details. It builds on BaseEntity and the output and approbation
 * interfaces.
 */
namespace FenlaLin.Component.Models
{
    using System;
    using NpgsqlTypes;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;

    public class OutputModel: BaseEntity, IOutput, IApprobationBase
    {
        public Nullable<Guid> CompanyId { get; set; }

        /// <summary>
        /// Fixed at -1 for every instance rather than stored per record.
        /// </summary>
        public override int EntityKey => -1;

        public Nullable<NpgsqlPoint> Location { get; set; }
        public string Name { get; set; }
        public Nullable<Int64> NameLingoKey { get; set; }
        public string Title { get; set; }
        public Nullable<Int64> TitleLingoKey { get; set; }
        public bool Result { get; set; }
        public Certification Certification { get; set; }

        public Nullable<bool> IsRequisite { get; set; }
        /// <summary>
        /// Null here is a third value distinct from false, and ApprovedOn and both approver ids are
        /// likewise optional.
        /// </summary>
        public Nullable<bool> IsApproved { get; set; }
        public Nullable<DateTime> ApprovedOn { get; set; }
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<Guid> ApprovedByEmployerId { get; set; }
        public Nullable<Int64> SubcategoryId { get; set; }
    }
}
