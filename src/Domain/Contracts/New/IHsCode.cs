/*
 * An HS code with its edition year and description, in the same string, short and string shape as
 * IEditionedCode.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IHsCode
{
	string HsCode { get; set; }
	short HsEditionYear { get; set; }
	string HsDescription { get; set; }
}
