/*
 * Adds nothing to ProjectTemplateCommonBase, so it carries only the inherited scalar fields, and
 * nullable annotations are disabled for this file.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;

#nullable disable

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    public class ProjectTemplateCommonModel :
        ProjectTemplateCommonBase
    {
    }
}
