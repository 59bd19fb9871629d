/*
 * Starts APIDomainSharedModule's module graph, then, for each command-line argument, builds four
 * exception types from it and prints each one's code, log level and localized message.
 */
#:project ../src/QuaviNia.XTime.DouYin.API.Domain.Shared
using QuaviNia.XTime.DouYin.API;
using QuaviNia.XTime.DouYin.API.Exceptions;
using Volo.Abp;
using Volo.Abp.Modularity;

var context = AbpModule.Start(typeof(APIDomainSharedModule), new ServiceConfigurationContext());
foreach (var exception in args.SelectMany(name => new BusinessException[] { new RequestTokenErrorException(name), new RequestOpenIdErrorException(name), new CreateQRCodeErrorException(name), new VerifySignatureErrorException(name) }))
{
    Console.WriteLine($"{exception.Code} {exception.LogLevel}: {context.Localize(exception)}");
}
