using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using Microsoft.AspNetCore.Http;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement.Interface;
/// <summary>
/// This contract repeats members that specification details also declare, so implementers map the
/// shared names to the same columns.
/// </summary>
public interface ICatalogue
{
    /// <summary>
    /// Default subcategory classification assigned when the row isn't part of a listing.
    /// 
    /// Keeps every variant aligned with the catalog's taxonomy even if it never gets promoted to a live listing.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
        //...EXTERNAL (ACCOUNTING) INTEGRATION...
    //Standard Industrial Classification (SIC Codes) are a four-digit number that classifies businesses by their main economic activity (primary industry or segment), 
    // used by U.S. government agencies for economic analysis
    /// <summary>External system SIC code identifier used for accounting/finance integrations.</summary>
    Guid? SicCodeId { get; set; }

    //ISCO (International Standard Classification of Occupations) codes categorize jobs based on shared tasks, duties, and skills, 
    // used for job postings, government records, and data analysis
    /// <summary>ISCO occupational taxonomy identifier referenced for workforce integrations.</summary>
    Guid? IscoCodeId { get; set; }

    //HS Codes (Harmonized System codes) are internationally standardized 6-digit numeric codes (with more detailed national versions) 
    //used to classify goods for global trade, customs, and taxation. 
    //The first two digits identify the chapter, the next pair represent the Heading, 
    //and the last two form the Subheading, plus possibly national expansions
    /// <summary>Harmonized System code used for customs, duties, and trade statistics.</summary>
    Guid? HsCodeId { get; set; }
    
    /// <summary>
    /// tsvector columns for full-text search; NormalizedKeywords is kept separately from the raw
    /// MetaKeywords.
    /// </summary>
    NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTsVector? NormalizedKeywords { get; set; }
    /// <summary>Lingo key used when localizing the <see cref="MetaKeywords"/> field.</summary>
    int? MetaKeywordsLingoKey { get; set; }

    /// <summary>Relative path to an image asset for this catalogue item.</summary>
    string? ImagePath { get; set; }

    /// <summary>Icon identifier displayed for this catalogue item.</summary>
    string? Icon { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset value maps to its zero member.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>Optional privacy policy governing how this catalogue item's data is handled.</summary>
    Guid? PrivacyPolicyId { get; set; }
}
