/*
 * Seeds one organization, class, child, role and teacher into an in-memory SQLite database through
 * one OrganDbContext, then reads them back through a second context and prints the class name,
 * child age, membership period, roles and extension values. Both contexts share a single open
 * connection, and the saves are ordered so every generated key exists before a later row
 * references it.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using DRALAVAN.Lib.Identity.Organ.Entity;
using DRALAVAN.Lib.Identity.Organ.Entity.Example;

// 内存中的 SQLite：连接打开期间数据库一直存在
using var connection = new SqliteConnection("DataSource=:memory:");
connection.Open();
// Both contexts are built from these options, so they use this same connection and therefore the
// same database.
var options = new DbContextOptionsBuilder<OrganDbContext>().UseSqlite(connection).Options;

using (var db = new OrganDbContext(options))
{
    // Builds the schema straight from the model.
    db.Database.EnsureCreated();

    var organ = new OrganInfo {
        Name = "阳光幼儿园", UserName = "sunshine", Password = "", Address = "幸福路1号", Phone = "010-12345678",
        BindingCode = "", UserToken = "", Introduce = "", Email = "admin@sunshine.example",
        PasswordHash = "", SecurityStamp = "", PhoneNumber = "", Province = "北京", City = "北京", District = "朝阳",
        DistrictCode = "110000|110100|110105", ContactPhone = "", ConcurrencyStamp = "",
        NormalizedEmail = "", NormalizedUserName = "", RowVersion = [1], CreateDate = DateTime.Now, IsEnable = true,
    };
    db.OrganInfos.Add(organ);
    // Saving here generates organ.Id, which the class needs as its OrganId.
    db.SaveChanges();

    var organClass = new OrganClass { OrganId = organ.Id, ClassNamePrefix = "", ClassNumber = "一" };
    db.OrganClasses.Add(organClass);
    // Likewise generates organClass.Id for the child's ClassId.
    db.SaveChanges();

    // The child stays pending until the next SaveChanges, where it is written with the role and
    // user.
    db.OrganChildren.Add(new OrganChild {
        ClassId = organClass.Id, Name = "王小明", NickName = "明明", OtherName = "小明", BirthDate = DateTime.Today.AddYears(-3).AddMonths(-5),
        Avatar = "", DistrictCode = organ.DistrictCode, Address = organ.Address, Phone = "", EmergencyPhone = "13800000000",
        Father = "王大明", FatherPhone = "13800000000", FatherJob = "", FatherWorkplace = "",
        Mother = "李丽", MotherPhone = "13900000000", MotherJob = "", MotherWorkplace = "",
    });

    var role = new OrganRole { Name = "教师", NormalizedName = "教师" };
    var user = new OrganIdentityUser { UserName = "teacher.li", NormalizedUserName = "TEACHER.LI", FullName = "李老师", CreatedUTCTime = DateTime.UtcNow };
    user.Organs.Add(new UserOrgan {
        OrganId = organ.Id, RoleName = role.Name, DisplayName = organ.Name, RowVersion = [1],
        EffectiveUtcDate = new DateTime(2026, 9, 1, 0, 0, 0, DateTimeKind.Utc), ExpireUtcDate = new DateTime(2027, 7, 31, 0, 0, 0, DateTimeKind.Utc),
    });
    user.ExtendInformations.Add(new OrganIdentityUserExtendInfo { ExtType = "teacher", ExtValue = """{"subject":"美术","years":"5"}""" });
    db.Roles.Add(role);
    db.Users.Add(user);
    // The membership and extension rows attached to the user's collections go in with it; after
    // this save the user and role Ids exist for the join row.
    db.SaveChanges();

    db.UserRoles.Add(new OrganUserRole { UserId = user.Id, RoleId = role.Id, IsDefault = true });
    db.SaveChanges();
}

// 新的上下文：以下的值都从数据库读回
using (var db = new OrganDbContext(options))
{
    var organClass = db.OrganClasses.Single();
    var child = db.OrganChildren.Single();
    // A fresh context loads no collections, so without these Include calls Organs and
    // ExtendInformations would be empty and Single would throw.
    var user = db.Users.Include(u => u.Organs).Include(u => u.ExtendInformations).Single();
    var membership = user.Organs.Single();
    var roleNames = db.UserRoles.Where(ur => ur.UserId == user.Id).Join(db.Roles, ur => ur.RoleId, r => r.Id, (ur, r) => r.Name).ToList();
    var teacher = user.ExtendInformations.Single().ExtValueFromJson<Dictionary<string, string>>();

    Console.WriteLine($"班级：{organClass.ClassDisplayName}");
    Console.WriteLine($"儿童：{child.Name} {child.AgeString}");
    Console.WriteLine($"{user.FullName}在{membership.DisplayName}：{membership.EffectiveLocalDate:yyyy-MM-dd HH:mm} 至 {membership.ExpireLocalDate:yyyy-MM-dd HH:mm}");
    Console.WriteLine($"角色：{string.Join("、", roleNames)}");
    Console.WriteLine($"扩展信息：科目 {teacher?["subject"]}，教龄 {teacher?["years"]} 年");
}
