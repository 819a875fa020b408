/*
 * Web frame shape holding only WebFrameCommonBase fields, with no relations.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebFrameCommonModel : WebFrameCommonBase { }
