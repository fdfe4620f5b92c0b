using ClearQuestOleServer;
using Xunit;

public class ProviderTests
{
    [Fact]
    public void Smoke()
    {
        Assert.NotNull(typeof(OAdEntity));
    }
}
