using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Place {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.place']/interface[@name='PlacesListener']"
	[Register ("com/solletix/api/place/PlacesListener", "", "Com.Solletix.Api.Place.IPlacesListenerInvoker")]
	public partial interface IPlacesListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/interface[@name='PlacesListener']/method[@name='onCheckedIn' and count(parameter)=1 and parameter[1][@type='com.solletix.api.place.data.CheckinResult']]"
		[Register ("onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V", "GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler:Com.Solletix.Api.Place.IPlacesListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnCheckedIn (global::Com.Solletix.Api.Place.Data.ICheckinResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/interface[@name='PlacesListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Place.IPlacesListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/interface[@name='PlacesListener']/method[@name='onPlacesFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.place.data.Place>']]"
		[Register ("onPlacesFetched", "(Ljava/util/List;)V", "GetOnPlacesFetched_Ljava_util_List_Handler:Com.Solletix.Api.Place.IPlacesListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnPlacesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> p0);

	}
}
