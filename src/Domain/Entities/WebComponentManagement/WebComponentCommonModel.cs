/*
 * Web component shape with base scalar fields only, no relations.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebComponentCommonModel : WebComponentCommonBase { }
