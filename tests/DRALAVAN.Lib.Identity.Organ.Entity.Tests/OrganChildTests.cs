/*
 * Checks the age OrganChild derives from BirthDate, in months, as a tuple and as display text,
 * including a birthday one day ahead.
 */
namespace DRALAVAN.Lib.Identity.Organ.Entity.Tests;

public class OrganChildTests
{
    [Fact]
    public void Age_CountsWholeYearsAndMonthsFromBirthDate()
    {
        var child = new OrganChild { BirthDate = DateTime.Today.AddYears(-2).AddMonths(-3) };
        Assert.Equal(27, child.AgeInMonth);
        Assert.Equal("2岁3个月", child.AgeString);

        // 明天才满三周岁
        child.BirthDate = DateTime.Today.AddDays(1).AddYears(-3);
        Assert.Equal((2, 11), child.Age);
        child.BirthDate = DateTime.Today.AddYears(-3);
        Assert.Equal("3岁", child.AgeString);

        var unborn = new OrganChild();
        // A child with no BirthDate set is expected to be age zero.
        Assert.Equal((0, 0), unborn.Age);
        Assert.Equal("0岁", unborn.AgeString);
    }
}
