/*
 * A code tied to the edition year of its classification, with a free-text description; a short is
 * wide enough for four-digit years.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IEditionedCode
{
	string Code { get; set; }          // isco, hscode, sic
	short EditionYear { get; set; }    // 2008, 2012 etc.
	string Description { get; set; }   // optional for audit/debug
}
