namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Fixed entity keys of the web component types that read their key from here; they take the
    /// free numbers of the 102xx range the other web component entities use.
    /// </summary>
    public enum EntityTypes
    {
        WebComponentCommon = 10204,
        SidebarCommon = 10207,
    }
}
