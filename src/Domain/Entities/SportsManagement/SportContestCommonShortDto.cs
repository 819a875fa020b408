/*
 * Concrete subclass of SportContestCommonBase that adds nothing. It carries every scalar column
 * and key id of a contest but none of the nested summaries that SportContestCommonDto declares. It
 * suits places that need a contest's own fields without related records, and any column added to
 * the base appears here too.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.AgroManagement;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement;
public class SportContestCommonShortDto : SportContestCommonBase
{

}
