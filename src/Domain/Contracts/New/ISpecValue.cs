/*
 * One value for a specification given by id; it is stored as a string, so numbers and words share
 * one field.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface ISpecValue
{
	// Which specification (definition)
	Guid SpecificationId { get; set; }

	string Value { get; set; } // e.g. "100", "black", etc.

}
