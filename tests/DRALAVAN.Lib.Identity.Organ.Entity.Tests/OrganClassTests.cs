/*
 * Checks how OrganClass builds ClassDisplayName and its current level from its start year, prefix
 * and custom name.
 */
namespace DRALAVAN.Lib.Identity.Organ.Entity.Tests;

public class OrganClassTests
{
    /// <summary>
    /// Each row sets InitYear relative to this year for a Junior class: this year or a future year
    /// stays Junior, five years back reads as Top.
    /// </summary>
    [Theory]
    [InlineData(0, "小一班", OrganClassLevel.Junior)]
    [InlineData(-5, "大一班", OrganClassLevel.Top)]
    [InlineData(1, "小一班", OrganClassLevel.Junior)]
    public void JuniorClass_MovesUpFromItsInitYear(int yearsFromNow, string name, OrganClassLevel level)
    {
        var organClass = new OrganClass { InitYear = DateTime.Now.Year + yearsFromNow, InitAgeRange = OrganClassLevel.Junior, ClassNumber = "一" };
        Assert.Equal(name, organClass.ClassDisplayName);
        Assert.Equal(level, organClass.CurrentAgeRange);
    }

    [Fact]
    public void ClassDisplayName_TakesPrefixAndCustomName()
    {
        var organClass = new OrganClass { ClassNamePrefix = "阳光", ShowClassAgeStr = false, ClassNumber = "一" };
        Assert.Equal("阳光一班", organClass.ClassDisplayName);

        organClass.CustomClassName = "向日葵班";
        Assert.Equal("向日葵班", organClass.ClassDisplayName);
    }
}
