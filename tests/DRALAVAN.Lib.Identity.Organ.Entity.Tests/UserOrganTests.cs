/*
 * Checks that UserOrgan converts its UTC effective and expiry dates to local time.
 */
namespace DRALAVAN.Lib.Identity.Organ.Entity.Tests;

public class UserOrganTests
{
    [Fact]
    public void LocalDates_AreTheLocalTimeOfItsUtcDates()
    {
        var effective = new DateTime(2026, 9, 1, 0, 0, 0, DateTimeKind.Utc);
        // 从数据库读回的时间不带 Kind
        var membership = new UserOrgan { EffectiveUtcDate = DateTime.SpecifyKind(effective, DateTimeKind.Unspecified), ExpireUtcDate = effective.AddYears(1) };
        // The Unspecified value still converts as UTC, equal to effective.ToLocalTime().
        Assert.Equal(effective.ToLocalTime(), membership.EffectiveLocalDate);
        Assert.Equal(effective.AddYears(1).ToLocalTime(), membership.ExpireLocalDate);

        // 新建的成员关系即时生效
        var fresh = new UserOrgan();
        // A default UserOrgan is expected to span the current moment.
        Assert.InRange(DateTime.Now, fresh.EffectiveLocalDate, fresh.ExpireLocalDate);
    }
}
