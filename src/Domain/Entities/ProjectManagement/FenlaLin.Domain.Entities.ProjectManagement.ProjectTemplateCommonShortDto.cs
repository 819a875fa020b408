/*
 * Carries only the scalar fields inherited from ProjectTemplateCommonBase, with no related objects
 * attached.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Interfaces;
using AutoMapper;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    public class ProjectTemplateCommonShortDto : ProjectTemplateCommonBase
    {
    }
}
