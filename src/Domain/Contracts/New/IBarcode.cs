/*
 * A barcode number kept in both raw and normalised form, with its scheme, on top of
 * IFlexDataRoute.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IBarcode : IFlexDataRoute
{

	string NumberRaw { get; set; }

	string NumberNorm { get; set; }

	string Scheme { get; set; }

}
