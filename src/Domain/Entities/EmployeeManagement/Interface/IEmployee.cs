/*
 * Declares an employee record that links a user to a labour force, department and designation. It
 * holds an employer title, an employment period, and a 2D area described with Npgsql geometric
 * types. The static using brings the static members of IMainSubCategoryBaseEntityBase into scope
 * without qualification.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using static FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface
{
    public interface IEmployee : IMainSubCategoryBaseEntityBase, INavigationAccessPath
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> UserId { get; set; } // FK
       
        public Nullable<Guid> LabourForceId { get; set; } // FK
        public Nullable<Guid> DepartmentId { get; set; } // FK
        public Nullable<Guid> DesignationId { get; set; } // FK 

        /// <summary>
        /// EmployerTitle is a non-nullable string while EmployerTitleKey is nullable, so
        /// implementers supply a title even when no key is set.
        /// </summary>
        public string EmployerTitle { get; set; }
        public Nullable<int> EmployerTitleKey { get; set; }

        public Nullable<bool> IsTimeSheet { get; set; }

        public Nullable<DateTimeOffset> StartDateTime { get; set; }
        public Nullable<DateTimeOffset> EndDateTime { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// ArialPlan2D, CenterPoint and MaxDistance wrap Npgsql geometric structs in Nullable,
        /// which ties this contract to the PostgreSQL provider types.
        /// </summary>
        public Nullable<NpgsqlTypes.NpgsqlPolygon> ArialPlan2D { get; set; }

        public Nullable<decimal> GeoLocalRadius { get; set; } // => ArialPlan2D        

        public Nullable<NpgsqlTypes.NpgsqlPoint> CenterPoint { get; set; } // => ArialPlan2D

        public Nullable<NpgsqlTypes.NpgsqlLSeg> MaxDistance { get; set; } // => ArialPlan2D

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK   
    }
}
