/*
 * Contract for a named specification whose data type is held as text, with an optional unit and
 * scope key.
 */
using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts.New
{
  public interface ISpecificationDefinition : IFlexDataRoute
  {
    string SpecificationName { get; set; }
    string DataType { get; set; }
    Guid? SpecificationUnitId { get; set; }
    long? SpecScopeKey { get; set; }
  }
}
