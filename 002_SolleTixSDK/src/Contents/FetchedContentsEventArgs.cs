using System.Linq;

namespace SolleTix.SDK.Contents
{
    #region Event handlers

    /// <summary>
    /// Triggers when contents are loaded from the backend.
    /// </summary>
    public delegate void FetchedContentsEventHandler(object sender, FetchedContentsEventArgs e);
    #endregion
}
