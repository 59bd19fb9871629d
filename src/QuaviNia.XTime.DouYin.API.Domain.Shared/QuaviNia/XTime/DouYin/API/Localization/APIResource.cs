/*
 * Marker type that names the DouYinAPI localization resource for this module's texts.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.DouYin.API.Localization;

[LocalizationResourceName("DouYinAPI")]
public class APIResource
{

}
