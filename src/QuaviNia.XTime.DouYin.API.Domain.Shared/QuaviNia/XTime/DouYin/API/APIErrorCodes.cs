namespace QuaviNia.XTime.DouYin.API;

public static class APIErrorCodes
{
    /// <summary>
    /// Codes are this prefix, a colon and five digits, e.g. "DouYin.API:00003"; the prefix must
    /// match the namespace mapped for localization.
    /// </summary>
    public const string ModuleName = "DouYin.API";

    /// <summary>
    /// 获取Token异常
    /// </summary>
    public const string RequestTokenError = ModuleName + ":00001";
    /// <summary>
    /// 获取OpenId异常
    /// </summary>
    public const string RequestOpenIdError = ModuleName + ":00002";
    /// <summary>
    /// 创建抖音二维码异常
    /// </summary>
    public const string CreateQRCodeError = ModuleName + ":00003";
    /// <summary>
    /// 验证签名异常
    /// </summary>
    public const string VerifySignatureError = ModuleName + ":00004";
}
