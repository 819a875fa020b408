using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Entities.Code;
using FenlaLin.Domain.Entities.CRM.Interface;
using FenlaLin.Domain.Entities.Identification;
using FenlaLin.Domain.Entities.Procurement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Infrastructure.Attributes;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// ISCO code with its edition year, since a code only has meaning within its edition.
/// </summary>
public interface IIscoCode
{
	string IscoCode { get; set; }
	short IscoEditionYear { get; set; }
	string IscoDescription { get; set; }
}
