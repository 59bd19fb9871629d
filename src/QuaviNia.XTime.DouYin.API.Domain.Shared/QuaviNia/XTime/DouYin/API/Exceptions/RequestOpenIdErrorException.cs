/*
 * Business error for a failed DouYin OpenId request, logged as a warning.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.DouYin.API.Exceptions;

public class RequestOpenIdErrorException : BusinessException
{
    /// <summary>
    /// 错误
    /// </summary>
    public RequestOpenIdErrorException(string name)
        : base(APIErrorCodes.RequestOpenIdError, logLevel: LogLevel.Warning)
    {
        // Supplies name to error texts under the key "name".
        WithData("name", name);
    }
}
