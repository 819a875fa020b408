/*
 * Declares property contracts for four organisational entities: branch, business, company and
 * department. The first three share most members, such as tax number, start date, address link,
 * verification flag, renewal date, a GICS code and trust rating, and each extends IProprietorType
 * on top of the common base list. Department is much slimmer and extends neither IProprietorType
 * nor IUserBase. No interface holds logic, so any limits on these values must be kept by the code
 * that implements or uses them.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using System.Threading.Channels;
using NetTopologySuite.Geometries;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.CompanyManagement.Interface
{
    /// <summary>
    /// IBranch mirrors IBusiness closely but has no logo. Its GICS code is at sub-industry level,
    /// where IBusiness uses industry level and ICompany uses industry-group level.
    /// </summary>
    public interface IBranch : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Interfaces.IProprietorType,
        FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {        
        Nullable<long> SubcategoryTypeId { get; set; }

        string TaxNumber { get; set; }

        Nullable<DateTime> StratDate { get; set; }

        Nullable<Guid> AddressId { get; set; }

        Nullable<bool> IsBranchVerified { get; set; }

        Nullable<DateTime> RenewalDate { get; set; }

        /// <summary>
        /// GICS codes grow longer at each level of the standard: two digits for a sector, four for
        /// an industry group, six for an industry and eight for a sub-industry. The largest,
        /// 99,999,999, fits well inside int's 2,147,483,647. The number carries no level marker of
        /// its own; only the property name says which level is expected.
        /// </summary>
        Nullable<int> SubIndustryGICSCode { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// TrustRating is a non-nullable int with no declared range, so this property alone cannot
        /// tell an unrated entity from one rated 0.
        /// </summary>
        int TrustRating { get; set; }

        /// <summary>
        /// Nullable&lt;NpgsqlPolygon&gt; compiles only because NpgsqlPolygon from the Npgsql
        /// library is a value type. This ties the domain contract to the PostgreSQL provider's
        /// types, and null means no plan is recorded.
        /// </summary>
        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }

        string AdministrativeData { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }

    public interface IBusiness : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Interfaces.IProprietorType,
        FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {        
        Nullable<long> SubcategoryTypeId { get; set; }

        string TaxNumber { get; set; }

        /// <summary>
        /// BusinessLogo is a byte array, a reference type, so it may be null; the interface sets no
        /// size limit or image format.
        /// </summary>
        byte[] BusinessLogo { get; set; }

        Nullable<DateTime> StratDate { get; set; }

        Nullable<Guid> AddressId { get; set; }

        Nullable<bool> IsBusinessVerified { get; set; }

        Nullable<DateTime> RenewalDate { get; set; }

        Nullable<int> IndustryGICSCode { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        int TrustRating { get; set; }

        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }

        string AdministrativeData { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }

    /// <summary>
    /// ICompany adds RegulatoryAuthorityId but, unlike branch and business, has no SpacePlan2D or
    /// AdministrativeData.
    /// </summary>
    public interface ICompany : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Interfaces.IProprietorType,
        FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> RegulatoryAuthorityId { get; set; }

        string TaxNumber { get; set; }

        byte[] CompanyLogo { get; set; }

        /// <summary>
        /// The start date is named CompanyStratDate here but StratDate on IBranch and IBusiness, so
        /// any code that maps these types by member name must handle the difference.
        /// </summary>
        Nullable<DateTime> CompanyStratDate { get; set; }

        Nullable<Guid> AddressId { get; set; }

        Nullable<bool> IsCompanyVerified { get; set; }

        Nullable<DateTime> RenewalDate { get; set; }

        Nullable<int> IndustryGroupGICSCode { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        int TrustRating { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }

    /// <summary>
    /// IDepartment lacks the tax, address, verification, renewal, GICS and trust-rating members.
    /// Code working across all four types can rely only on members they all declare, such as
    /// SubcategoryTypeId, Icon, Infographic and PrivacyPolicyId.
    /// </summary>
    public interface IDepartment : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }

        string AdministrativeData { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
