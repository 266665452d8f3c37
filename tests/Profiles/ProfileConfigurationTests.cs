using AutoMapper;
using mellevan.web.shared.contracts.profiles;
using Xunit;

namespace mellevan.tests.Profiles;

public class ProfileConfigurationTests
{
    // Built as the server registers it: every profile in 002's assembly.
    internal static readonly MapperConfiguration Configuration =
        new MapperConfiguration(cfg => cfg.AddMaps(typeof(ModelProfileBase).Assembly));

    [Fact]
    public void Configuration_is_valid()
    {
        Configuration.AssertConfigurationIsValid();
    }
}
