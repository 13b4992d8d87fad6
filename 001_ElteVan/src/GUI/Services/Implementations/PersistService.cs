/*
 * Stores values in the application properties dictionary; each write also schedules a save on the
 * main thread.
 */
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Implementations
{
	public class PersistService : IPersistService
	{
		public void SetValue<T>(string key, T value)
		{
			Application.Current.Properties[key] = value;
			Device.BeginInvokeOnMainThread(() =>
				{
					Application.Current.SavePropertiesAsync();
				});
		}

		public T GetValue<T>(string key, out bool isForBusiness)
		{
			isForBusiness = true;

			object raw;
			// A missing key or a value of another type gives default(T); isForBusiness is always
			// true here.
			if(Application.Current.Properties.TryGetValue(key, out raw) && raw is T)
			{
				return (T)raw;
			}

			return default(T);
		}
	}
}
