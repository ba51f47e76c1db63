/*
 * Round-trips one row of every entity in OrganDbContext through an in-memory SQLite database and
 * reads each back in a second context. Filled supplies values for writable string and byte[]
 * properties left null, so rows satisfy required columns without listing each property; the user
 * and role are saved first so their generated Ids can be used by the rows that point to them.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using DRALAVAN.Lib.Identity.Organ.Entity.Example;

namespace DRALAVAN.Lib.Identity.Organ.Entity.Tests;

public class OrganDbContextTests
{
    [Fact]
    public void Model_IsStoredAndReadBack()
    {
        using var connection = new SqliteConnection("DataSource=:memory:");
        // Kept open for the whole test; the second context reuses it through options and so sees
        // the first one's rows.
        connection.Open();
        var options = new DbContextOptionsBuilder<OrganDbContext>().UseSqlite(connection).Options;
        using (var db = new OrganDbContext(options))
        {
            db.Database.EnsureCreated();
            var user = new OrganIdentityUser { UserName = "teacher" };
            var role = new OrganRole { Name = "教师" };
            user.Organs.Add(Filled(new UserOrgan { OrganId = 1 }));
            user.ExtendInformations.Add(new OrganIdentityUserExtendInfo { ExtType = "teacher", ExtValue = "{}" });
            db.AddRange(user, role);
            db.SaveChanges();
            // The OrganId and ClassId values are fixed at 1, matching what the asserts below read
            // back.
            db.AddRange(
                new OrganUserRole { UserId = user.Id, RoleId = role.Id },
                new OrganUserClaim { UserId = user.Id, ClaimType = "organ", ClaimValue = "1" },
                Filled(new OrganUserLogin { UserId = user.Id, LoginProvider = "wechat", ProviderKey = "openid" }),
                new OrganUserToken { UserId = user.Id, LoginProvider = "wechat", Name = "access", Value = "token" },
                Filled(new OrganInfo()),
                Filled(new OrganClass { OrganId = 1, ClassNumber = "一" }),
                Filled(new OrganChild { ClassId = 1 }),
                Filled(new OrganFunctionConfig { OrganID = 1 }),
                new OrganUserClass { UserId = user.Id, ClassId = 1, RoleId = role.Id },
                new OrganizationRole { Name = "园长", DisplayName = "园长" });
            db.SaveChanges();
        }

        using (var db = new OrganDbContext(options))
        {
            // Include loads the collections, which a fresh context would otherwise leave empty.
            var user = db.Users.Include(u => u.Organs).Include(u => u.ExtendInformations).Single();
            Assert.Equal(1, user.Organs.Single().OrganId);
            Assert.Equal("teacher", user.ExtendInformations.Single().ExtType);
            Assert.Equal("教师", db.Roles.Single(r => r.Id == db.UserRoles.Single(ur => ur.UserId == user.Id).RoleId).Name);
            Assert.Equal("organ", db.UserClaims.Single(c => c.UserId == user.Id).ClaimType);
            Assert.Equal("openid", db.UserLogins.Single(l => l.UserId == user.Id).ProviderKey);
            Assert.Equal("token", db.UserTokens.Single(t => t.UserId == user.Id).Value);
            Assert.Equal("OrganInfo.Name", db.OrganInfos.Single().Name);
            Assert.Equal("一", db.OrganClasses.Single().ClassNumber);
            Assert.Equal("OrganChild.Name", db.OrganChildren.Single(c => c.ClassId == 1).Name);
            Assert.Equal(1, db.OrganFunctionConfigs.Single().OrganID);
            Assert.Equal(1, db.OrganUserClasses.Single(uc => uc.UserId == user.Id).ClassId);
            Assert.Equal("园长", db.OrganizationRoles.Single().DisplayName);
        }
    }

    /// <summary>
    /// 必填的字符串和字节数组列给个值
    /// </summary>
    private static T Filled<T>(T entity)
    {
        // GetProperties returns public instance properties of the static type T; only writable
        // ones still null are touched, so values set beforehand, like ClassNumber "一", survive.
        // Strings become "TypeName.PropertyName", e.g. "OrganInfo.Name" as asserted above; value
        // types are never null and stay as they are.
        foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite && p.GetValue(entity) == null))
        {
            if (property.PropertyType == typeof(string)) property.SetValue(entity, $"{typeof(T).Name}.{property.Name}");
            if (property.PropertyType == typeof(byte[])) property.SetValue(entity, new byte[] { 1 });
        }
        return entity;
    }
}
