using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 机构全局角色
/// </summary>
public class OrganRole:OrganRole<long>{}

/// <summary>
/// 全局角色
/// </summary>
/// <typeparam name="TRoleKey">角色键</typeparam>
public class OrganRole<TRoleKey> : IdentityRole<TRoleKey> ,IAggregateRoot
where TRoleKey : IEquatable<TRoleKey>
{
    /// <summary>
    /// 应用程序
    /// </summary>
    public DRALAVAN.Lib.Identity.Shared.EntityConsts.InteralAppDefine AppId { get ; set ; }

    /// <summary>
    /// 租户编号
    /// </summary>
    [Description("租户编号")]
    public int? TenantId {get;set;}

    /// <summary>
    /// 是否全局角色
    /// </summary>
    [Description("是否全局角色")]
    public bool IsGlobal {get;set;} = true;

    /// <summary>
    /// 作用范围
    /// </summary>
    [StringLength(255)]
    [Description("作用范围")]
    public string? Scope { get ; set ; }
}

/// <summary>
/// 全局角色权限
/// </summary>
public class OrganRoleClaim:OrganRoleClaim<long>{}
/// <summary>
/// 机构全局角色权限
/// </summary>
public class OrganRoleClaim<TKey>
    : IdentityRoleClaim<TKey>,IEntity,IAggregateRoot
    where TKey : IEquatable<TKey>
{}
