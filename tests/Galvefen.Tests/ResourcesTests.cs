/*
 * Checks that the FontSetting resource manager loads the invariant-culture resource set without
 * trying parent cultures.
 */
using System.Globalization;
using Xunit;

public class ResourcesTests {
    [Fact]
    public void ResourceManagerFindsTheEmbeddedResources() {
        Assert.NotNull(FontSetting.Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
    }
}
