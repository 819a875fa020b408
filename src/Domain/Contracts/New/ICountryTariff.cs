using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// The rate is a fraction, not a percent, and the row is tied to a country and a period through
/// ITime.
/// </summary>
public interface ICountryTariff : ITime
{
	string CountryIso2 { get; set; } // country because codes like HS changed over time

	Guid HsCodeId { get; set; } // e.g. 010121
	long TariffTypeKey { get; set; } // I, E, R
	decimal Rate { get; set; } // e.g. 0.35 = 35%
}
