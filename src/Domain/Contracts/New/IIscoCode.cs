/*
 * An ISCO code with its edition year and description, in the same string, short and string shape
 * as IEditionedCode.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IIscoCode
{
	string IscoCode { get; set; }
	short IscoEditionYear { get; set; }
	string IscoDescription { get; set; }
}
