/*
 * Defines the long-keyed Identity user with its tenant, access and third-party ids, plus per-user
 * extension rows that store arbitrary JSON as strings. The concrete OrganIdentityUser adds
 * navigations to its extension rows and to UserOrgan memberships, and each extension row points
 * back through User and UserId. ExtValueFromJson and ExtValueAppendFromJson read the stored
 * strings back into a caller-chosen type. On bad or empty content they return default instead of
 * throwing.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Data.Consts;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 机构身份
/// </summary>
public class OrganIdentityUser : OrganIdentityUser<long>
{
    /// <summary>
    /// Starts as an empty list, so a new user can take added rows without a null check.
    /// </summary>
    public virtual List<OrganIdentityUserExtendInfo> ExtendInformations {get;set;}= new ();

    public virtual List<UserOrgan> Organs { get ; set; }=new();
}
/// <summary>
/// The generic base keeps the key type open; the navigation collections live only on the long-keyed
/// subclass.
/// </summary>
public class OrganIdentityUser<TKey>
    : IdentityUser<TKey>,IWechatOpenUser,ICreatedUTCTime,IEntity,IStatusfulEntity<UserStatus>, IAggregateRoot
    where TKey : IEquatable<TKey>
{
    
    /// <summary>
    /// PersonalData marks this and the other tagged properties for ASP.NET Core Identity's personal
    /// data handling.
    /// </summary>
    [Description("租户编号")]
    [PersonalData]
    public int? TenantId {get;set;}

    [PersonalData]
    public string? OrganTenantId {get;set;}
    /// <summary>
    /// 用户状态
    /// </summary>
    [Description("用户状态")]
    public UserStatus Status {get;set;}

    /// <summary>
    /// 创建时间
    /// </summary>
    [Description("创建时间")]
    public DateTime CreatedUTCTime { get; set; }
    /// <summary>
    /// 全名
    /// </summary>
    [StringLength(128)]
    [PersonalData]
    public string? FullName { get ; set ; }

    /// <summary>
    /// 性别
    /// </summary>
    [PersonalData]
    public Gender Gender { get ; set ; }

    /// <summary>
    /// 用户接入方式
    /// </summary>
    public UserAccessType UserAccessType { get ; set ; }

    /// <summary>
    /// 是否已生成同意书
    /// </summary>
    public bool IsPolicyGenerated { get ; set ; }

    /// <summary>
    /// 已接受的最新EULA版本
    /// </summary>
    public int AcceptedEULAVersion { get ; set ; }

    /// <summary>
    /// 微信unionid
    /// </summary>
    [PersonalData]
    public string? WechatUnionId { get ; set ; }

    /// <summary>
    /// 钉钉用户id
    /// </summary>
    [Description("钉钉用户id")]
    public string? DingtalkUserId { get ; set ; }

    /// <summary>
    /// 企业微信用户id
    /// </summary>
    [Description("企业微信用户id")]
    public string? CorpWechatUserId { get ; set ; }
}

/// <summary>
/// 微信开放平台用户
/// </summary>
public interface IWechatOpenUser
{
    /// <summary>
    /// 微信unionid
    /// </summary>
    string? WechatUnionId { get ; set ; }
}

/// <summary>
/// 用户扩展信息
/// </summary>
public class OrganIdentityUserExtendInfo:OrganIdentityUserExtendInfo<OrganIdentityUser,long>{
    public virtual OrganIdentityUser? User {get;set;}
}


/// <summary>
/// 用户扩展信息
/// </summary> 
public class OrganIdentityUserExtendInfo<TUser,TKey>: BaseEntity<TKey>, IUserExtends<TKey>,ICreatedUTCTime,IEntity,IAggregateRoot
where TUser:IdentityUser<TKey>
where TKey:IEquatable<TKey>
{
    /// <summary>
    /// Holds 0 for a long key until assigned.
    /// </summary>
    public TKey UserId { get ; set ; } = default;

    /// <summary>
    /// Starts as an empty string, so a freshly built row has no null here.
    /// </summary>
    public string ExtType { get ; set ; } = "";

    public string ExtValue { get ; set ; } = "";
    public string? ExtValueAppend { get ; set ; }

    public DateTime CreatedUTCTime { get ; set ; } = DateTime.UtcNow;

    /// <summary>
    /// 转为json对象
    /// </summary>
    /// <returns></returns>
    public TResult? ExtValueFromJson<TResult>(){
        try{
            // The default empty ExtValue is not valid JSON, so parsing it throws and ends in the
            // catch.
            return System.Text.Json.JsonSerializer.Deserialize<TResult>(this.ExtValue);
        }catch{
            // Every exception is swallowed. For a reference type this returns null and for int it
            // returns 0, so a failure looks the same as stored JSON null or zero.
            return default(TResult);
        }
    }

    /// <summary>
    /// 从追加字段反序列化为json对象
    /// </summary>
    /// <returns></returns>
    public TResult? ExtValueAppendFromJson<TResult>(){
        try{
            // A null append short-circuits to default; an empty string still reaches the parser
            // and fails into the catch.
            return this.ExtValueAppend==null?default(TResult):System.Text.Json.JsonSerializer.Deserialize<TResult>(this.ExtValueAppend);
        }catch{
            return default(TResult);
        }
    }
}

/// <summary>
/// 用户绑定信息
/// </summary>
public interface IUserExtends<TKey>
where TKey:IEquatable<TKey>
{
    TKey UserId { get; set; }

    /// <summary>
    /// 用户信息类别
    /// </summary>
    public string ExtType { get ; set ; }

    /// <summary>
    /// 扩展json数据
    /// </summary>
    public string ExtValue { get ; set ; }
    /// <summary>
    /// 追加扩展信息
    /// </summary>
    public string ExtValueAppend { get ; set ; }
}
