/*
 * Builds cell models for the bottom bar and the store screen, and returns them through onFinish or
 * onError.
 */
using System;
using ElteVan.GUI.Models;
using ElteVan.Domain.DTO.Core.Response.V0;
using System.Collections.Generic;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Services.Contracts
{
	public interface IGUIContentService 
	{
		/// <summary>
		/// The caller passes whether the user has credentials and the responder that the built
		/// cells act on.
		/// </summary>
		bool GetBottomBarContent (IActionCellResponder responder, bool userHasCredentials, Action<DomainPayloadResponse<List<ActionCellModel>>> onFinish, Action<Exception> onError);

		/// <summary>
		/// Unlike GetBottomBarContent, this returns void. On success it yields three StoreCellModel
		/// lists in one tuple for the requested page.
		/// </summary>
		void GetStoreContentAsync (int pageNum, int itemsPerPage, IPagePresenter pagePresenter, Action<DomainPayloadResponse<Tuple<List<StoreCellModel>, List<StoreCellModel>, List<StoreCellModel>>>> onFinish, Action<Exception> onError);
	}
}
