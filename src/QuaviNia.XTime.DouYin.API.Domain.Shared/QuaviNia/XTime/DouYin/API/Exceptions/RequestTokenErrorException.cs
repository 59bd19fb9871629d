/*
 * Business error for a failed DouYin token request, logged as a warning.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.DouYin.API.Exceptions;

public class RequestTokenErrorException : BusinessException
{
    /// <summary>
    /// 错误
    /// </summary>
    public RequestTokenErrorException(string name)
        : base(APIErrorCodes.RequestTokenError, logLevel: LogLevel.Warning)
    {
        // Supplies name to error texts under the key "name".
        WithData("name", name);
    }
}
