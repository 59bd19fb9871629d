/*
 * Business error for a failed DouYin QR code creation, logged as a warning.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.DouYin.API.Exceptions;

public class CreateQRCodeErrorException : BusinessException
{
    /// <summary>
    /// 错误
    /// </summary>
    public CreateQRCodeErrorException(string name)
        : base(APIErrorCodes.CreateQRCodeError, logLevel: LogLevel.Warning)
    {
        // Supplies name to error texts under the key "name".
        WithData("name", name);
    }
}
