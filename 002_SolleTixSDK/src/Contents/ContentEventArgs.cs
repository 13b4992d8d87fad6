using System;
using System.Collections.Generic;

namespace SolleTix.SDK.Contents
{
    /// <summary>
    /// Base class for content events; the list holds items in the order they were fetched.
    /// </summary>
    public class ContentEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the Contents.
        /// </summary>
        /// <value>The Contents.</value>
        public List<Content> Contents;
    }
    public class FetchedContentsEventArgs : ContentEventArgs
    {
    }
}
