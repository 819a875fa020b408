/*
 * Project shape built from the base scalar columns and IDs alone, with no navigation references of
 * its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    [Name("Project")]
    public class ProjectCommonModel :
    ProjectCommonBase
    {

        #region Constructors
        public ProjectCommonModel() { }
        #endregion Constructors
    }
}
