/*
 * Checks that both JSON readers deserialize their column into the requested type.
 */
namespace DRALAVAN.Lib.Identity.Organ.Entity.Tests;

public class OrganIdentityUserExtendInfoTests
{
    [Fact]
    public void ExtValues_AreReadFromJson_OrDefault()
    {
        var info = new OrganIdentityUserExtendInfo { ExtValue = """{"subject":"美术"}""" };
        Assert.Equal("美术", info.ExtValueFromJson<Dictionary<string, string>>()!["subject"]);
        // With ExtValueAppend unset the reader returns null; invalid JSON below is expected to
        // give null too, not throw.
        Assert.Null(info.ExtValueAppendFromJson<int[]>());

        info.ExtValueAppend = "[1,2]";
        Assert.Equal(new[] { 1, 2 }, info.ExtValueAppendFromJson<int[]>());

        info.ExtValue = "not json";
        Assert.Null(info.ExtValueFromJson<Dictionary<string, string>>());
    }
}
