using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Data.Consts;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 用户角色机构
/// </summary>
public class UserOrgan : UserOrgan<OrganIdentityUser,long,long>{
    /// <inheritdoc/>
    public virtual OrganIdentityUser? User {get;set;}
}


/// <summary>
/// 用户角色机构
/// </summary>
/// <typeparam name="TUser"></typeparam>
/// <typeparam name="TKey"></typeparam>
/// <typeparam name="TRoleKey"></typeparam>
public class UserOrgan<TUser,TKey,TRoleKey>
:BaseEntity<TKey>,
IStatusfulEntity<DefaultStatus>,IAggregateRoot
where TUser:IdentityUser<TKey>
where TKey:IEquatable<TKey>
where TRoleKey: IEquatable<TRoleKey>
{
    /// <summary>
    /// 行版本
    /// </summary>
    public virtual byte[] RowVersion {get;set;}

    /// <summary>
    /// 是否已删除
    /// </summary>
    public virtual bool IsDeleted {get;set;}

    /// <summary>
    /// 用户编号
    /// </summary>
    [Description("用户编号")]
    public TKey UserId {get;set;}

    /// <summary>
    /// 机构编号
    /// </summary>
    [Description("机构编号")]
    public int OrganId{get;set;}

    /// <summary>
    /// 角色编号
    /// </summary>
    [Description("角色编号")]
    public TRoleKey RoleId {get;set;}

    /// <summary>
    /// 显示名称
    /// </summary>
    [Description("显示名称")]
    [StringLength(128)]
    public string? DisplayName {get;set;}

    /// <summary>
    /// 角色名称
    /// </summary>
    [Description("角色名称")]
    [StringLength(80)]
    public string? RoleName {get;set;}

    /// <summary>
    /// 是否是默认
    /// </summary>
    [Description("是否是默认")]
    public bool IsDefault { get; set; }

    /// <summary>
    /// 业务类型
    /// </summary>
    public OrganBusinessType BusinessType {get;set;} = OrganBusinessType.KndgYeardManage;

    /// <summary>
    /// 业务模式
    /// </summary>
    public OrganCooperationType CooperationType{get;set;}

     /// <summary>
     /// 状态
     /// </summary>
     public DefaultStatus Status {get;set;}

   

    /// <summary>
    /// 生效时间
    /// </summary>
    [Description("生效时间")]
    [Required]
    public DateTime EffectiveUtcDate {get;set;} = DateTime.UtcNow;
    /// <summary>
    /// 失效时间
    /// </summary>
    [Description("失效时间")]
    [Required]
    public DateTime ExpireUtcDate {get;set;} = DateTime.UtcNow.AddYears(100);
    
    /// <summary>
    /// 获取生效本地时间
    /// </summary>
    public DateTime EffectiveLocalDate{get{
        // ToLocalTime uses the server's time zone. A value read back with Kind Unspecified is
        // treated as UTC, and one with Kind Local is returned unchanged.
        return EffectiveUtcDate.ToLocalTime();
    }}
    /// <summary>
    /// 获取失效本地时间
    /// </summary>
    public DateTime ExpireLocalDate{get{
        // Same conversion as EffectiveLocalDate. The default expiry is 100 years after creation,
        // so this is far in the future unless set.
        return ExpireUtcDate.ToLocalTime();
    }}

    /// <summary>
    /// 创建时间（utc）
    /// </summary>
    [Description("创建时间")]
    [Required]
    public DateTime CreateUtcTime {get;set;} = DateTime.UtcNow;

    /// <summary>
    /// 创建人
    /// </summary>
    [Description("创建人")]
    public string? Creator { get; set; }

    /// <summary>
    /// 审批人
    /// </summary>
    [Description("审批人")]
    public string?   Approver{get;set;}
    /// <summary>
    /// 审批时间
    /// </summary>
    [Description("审批时间")]
    public DateTime? ApproveUtcTime {get;set;}

}
