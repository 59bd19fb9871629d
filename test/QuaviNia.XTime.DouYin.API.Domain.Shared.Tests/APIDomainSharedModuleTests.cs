/*
 * Starts the module graph from APIDomainSharedModule and checks that localizing two exception
 * types gives the expected messages, each ending with the constructor argument.
 */
using QuaviNia.XTime.DouYin.API.Exceptions;
using Volo.Abp.Modularity;
using Xunit;

namespace QuaviNia.XTime.DouYin.API;

public class APIDomainSharedModuleTests
{
    [Fact]
    public void Localizes_Exceptions()
    {
        var context = AbpModule.Start(typeof(APIDomainSharedModule), new ServiceConfigurationContext());
        Assert.Equal("Failed to request the token: abc", context.Localize(new RequestTokenErrorException("abc")));
        Assert.Equal("Failed to verify the signature: x", context.Localize(new VerifySignatureErrorException("x")));
    }
}
