/*
 * Business error for a failed signature verification, logged as a warning.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.DouYin.API.Exceptions;

public class VerifySignatureErrorException : BusinessException
{
    /// <summary>
    /// 错误
    /// </summary>
    public VerifySignatureErrorException(string name)
        : base(APIErrorCodes.VerifySignatureError,logLevel:LogLevel.Warning)
    {
        // Supplies name to error texts under the key "name".
        WithData("name", name);
    }
}
