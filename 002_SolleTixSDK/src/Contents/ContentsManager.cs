/*
 * Wraps the native contents manager for the SDK. The constructor binds a ContentsListener to this
 * wrapper and installs it on the native manager, and FetchContents forwards the request. Results
 * or failures return later through FetchedContentsHandler and OnFailedHandler, declared in the
 * second partial.
 */
using System;
using Com.Solletix.Api.Content;
namespace SolleTix.SDK.Contents
{
    internal partial class ContentsManager : ContentsManagerBase
    {
        private ContentsListener _ContentsListener;
        /// <summary>
        /// Taken from the native Instance property when the wrapper is built; every call in this
        /// class goes through it.
        /// </summary>
        private Com.Solletix.Api.Content.ContentsManager AndroidContentsManager = Com.Solletix.Api.Content.ContentsManager.Instance;
        /// <summary>
        /// initialize the Contents manager
        /// </summary>
        public ContentsManager()
        {
            _ContentsListener = new ContentsListener(this);
            // Registration happens once, in the constructor. Handlers can still be assigned at any
            // time afterwards, because the listener reads them on each callback.
            AndroidContentsManager.Listener = _ContentsListener;
        }
        private Com.Solletix.Api.Content.Data.ContentContentState GenerateStateType(ContentStateType StateType)
        {
            if (StateType.Equals(ContentStateType.Live))
            {
                return Com.Solletix.Api.Content.Data.ContentContentState.Live;
            }
            else if (StateType.Equals(ContentStateType.Preview))
            {
                return Com.Solletix.Api.Content.Data.ContentContentState.Preview;
            }
            return Com.Solletix.Api.Content.Data.ContentContentState.Unknown;
        }

        /// <summary>
        /// Fetch contents
        /// </summary>
        public override void FetchContents()
        {
            AndroidContentsManager.FetchContents();
        }

    }
    partial class ContentsManager
    {
        /// <summary>Occurs when fetched contents.</summary>
        public override FetchedContentsEventHandler FetchedContentsHandler { get; set; }
        /// <summary>Occurs when on failed.</summary>
        public override OnFailedEventHandler OnFailedHandler { get; set; }
    }
}
