namespace FenlaLin.Domain.Entities.CodeGeneration
{
    /// <summary>
    /// Region styles
    /// </summary>
    public enum RegionStyle
    {
        /// <summary>
        /// Standard #region/#endregion
        /// </summary>
        Standard,

        /// <summary>
        /// Region with comments, #region/#endregion with comment
        /// 
        /// //#region/#endregion<br/>
        /// #region Sample Region 1<br/>
        /// ...Content...<br/>
        /// #endregion Sample Region 1<br/>
        /// //#region/#endregion
        /// </summary>       
        Commented,

        /// <summary>
        /// Foldable with collapse indicator
        /// </summary>
        Folding,

        /// <summary>
        /// Custom implementation
        /// </summary>
        Custom
    }
}
