/*
 * Two entry points for app rating, one of which goes through the native OS.
 */
namespace ElteVan.GUI.Services.Contracts {
	public interface IAppRatingService	{
		void Rate();

		void RateUsingNativeOS();
	}
}
