/*
 * Entity Framework Core context joining ASP.NET Core Identity, with long keys and the
 * Organ-prefixed Identity types, to the organization entities, each of whose sets is fetched
 * through Set<T>() on access.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace DRALAVAN.Lib.Identity.Organ.Entity.Example;

/// <summary>
/// 调用方的数据库上下文：ASP.NET Core Identity 加机构实体
/// </summary>
public class OrganDbContext(DbContextOptions<OrganDbContext> options)
    : IdentityDbContext<OrganIdentityUser, OrganRole, long, OrganUserClaim, OrganUserRole, OrganUserLogin, OrganRoleClaim, OrganUserToken>(options)
{
    public DbSet<OrganInfo> OrganInfos => Set<OrganInfo>();
    public DbSet<OrganClass> OrganClasses => Set<OrganClass>();
    public DbSet<OrganChild> OrganChildren => Set<OrganChild>();
    public DbSet<OrganFunctionConfig> OrganFunctionConfigs => Set<OrganFunctionConfig>();
    public DbSet<UserOrgan> UserOrgans => Set<UserOrgan>();
    public DbSet<OrganUserClass> OrganUserClasses => Set<OrganUserClass>();
    public DbSet<OrganIdentityUserExtendInfo> OrganIdentityUserExtendInfos => Set<OrganIdentityUserExtendInfo>();
    public DbSet<OrganizationRole> OrganizationRoles => Set<OrganizationRole>();

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Base configuration runs first; the composite key after it makes a second OrganUserClass
        // for the same user and class fail.
        base.OnModelCreating(builder);
        // 一个用户在一个班级只有一个角色
        builder.Entity<OrganUserClass>().HasKey(x => new { x.UserId, x.ClassId });
    }
}
