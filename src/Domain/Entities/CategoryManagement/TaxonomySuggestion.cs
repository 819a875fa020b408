/*
 * Immutable placement suggestion with category type, subcategory type, subcategory, path,
 * confidence, reason and optional alternate ids.
 */
using System.Collections.Generic;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public sealed record TaxonomySuggestion(
    long CategoryTypeId,
    long SubcategoryTypeId,
    long SubcategoryId,
    string Path,
    double Confidence,
    string Reason,
    List<long>? Alternates = null);
