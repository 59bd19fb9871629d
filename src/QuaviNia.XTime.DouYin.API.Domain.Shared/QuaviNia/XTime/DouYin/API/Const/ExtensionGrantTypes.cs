/*
 * Names the DouYin mini program login grant type, with a matching Description attribute.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.DouYin.API.Const;

public class ExtensionGrantTypes
{
    /// <summary>
    /// 抖音小程序登录
    /// </summary>
    [Description("抖音小程序登录")]
    public const string DouYinMiniProgramGrantType = "DouYinMiniProgramGrantType";
}
