/*
 * Declares the native ad type enum, whose single value, CustomTemplate, is zero.
 */
namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate = 0,
	}
}
