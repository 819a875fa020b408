/*
 * EmailCommonModel derives from EmailCommonBase and adds no members, so it carries exactly the
 * properties and behaviour it inherits from that base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Models;

namespace FenlaLin.Domain.Entities.CommunicationManagement;

public  class EmailCommonModel : EmailCommonBase
{

}
