/*
 * An OEM number that belongs to a make, kept raw and normalised; nullable reference annotations
 * are turned on for this file.
 */
#nullable enable

using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using static NpgsqlTypes.NpgsqlTsQuery;

namespace FenlaLin.Domain.Contracts.New;

public interface IOem
{
	Guid MakeId { get; set; }
	string NumberRaw { get; set; }
	string NumberNorm { get; set; }

}
