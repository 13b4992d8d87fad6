/*
 * Turns native content callbacks into calls on the owning ContentsManager's handler properties.
 * Each native content item becomes a Content, and each failure becomes an Exception carrying its
 * message; the listener itself is passed as sender.
 */
using System;
using Java.Util;
using Com.Solletix.Api;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Content;
using Com.Solletix.Api.Content.Data;

using Android.Util;
using System.Collections.Generic;

namespace SolleTix.SDK.Contents
{
	internal class ContentsListener : Java.Lang.Object, IContentsListener
    {
        #region Fields
        private readonly ContentsManager _owner;
        #endregion

        #region Constructors
        public ContentsListener(ContentsManager owner)
        {
			Log.Debug("SolleTix Xamarin!!!", "ContentListener constructor!");
            _owner = owner;
        }
        #endregion

        #region IContentsListener implementation
        public void OnFailure(SolleTixError solleTixError)
        {
			// A null handler drops the failure silently.
			if (_owner.OnFailedHandler == null)
			{
				return;
			}

            OnFailedEventArgs eventArgs = new OnFailedEventArgs();
            eventArgs.Exception = new Exception(solleTixError.Message);
            _owner.OnFailedHandler(this, eventArgs);
        }

        /// <summary>
        /// The placement argument is not passed on; subscribers receive only the converted list.
        /// </summary>
        public void OnContentsFetched(IList<IContent> androidContentMessages, string placement)
        {
			// Checked before conversion, so no Content objects are built when nobody listens.
			if (_owner.FetchedContentsHandler == null)
			{
				Log.Debug("SolleTix Xamarin!!!", "InboxListener OnContentFetchedListener is null!");
				return;
			}
			List<Content> contents = new List<Content>();
			foreach (IContent currentContent in androidContentMessages)
			{
                // Content copies fields only from a non-null item and leaves its defaults
                // otherwise.
                Content content = new Content(currentContent);
                contents.Add(content);
			}

            FetchedContentsEventArgs eventArgs = new FetchedContentsEventArgs();
			eventArgs.Contents = contents;

			Log.Debug("SolleTix Xamarin!!!", "OnContentsFetched is called!");
			_owner.FetchedContentsHandler(this, eventArgs);
        }

        public void OnSingleContentFetched(IContent p0)
        {
        }
        #endregion
    }
}
