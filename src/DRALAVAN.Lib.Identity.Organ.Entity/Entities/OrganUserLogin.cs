using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 机构全局用户登录
/// </summary>
public class OrganUserLogin:OrganUserLogin<long>{}
/// <summary>
/// 机构用户登录
/// </summary>
public class OrganUserLogin<TKey> : IdentityUserLogin<TKey>,IWechatOpenUserLogin,IAuditableEntity,IAggregateRoot
where TKey : IEquatable<TKey>
{
    /// <summary>
    /// 预留字段
    /// 一个ALL平台用更换id时与第三方授权处理过程中三方会提供一个过渡id 
    /// 如微信更换使用主体会下发一个替换id
    /// </summary>
    [Description("预留")]
    public string ProviderAlterKey { get ; set ; }

    #region 审计
    
    /// <inheritdoc/>
    public DateTime CreatedUTCTime {get;set;} = DateTime.UtcNow;

    /// <inheritdoc/>
    [MaxLength(256)]
    public  string CreatedBy {get;set;} = string.Empty;

    /// <inheritdoc/>
    public  DateTime UpdatedUTCTime {get;set;} = DateTime.UtcNow;
    /// <inheritdoc/>
    [MaxLength(256)]
    public  string UpdatedBy {get;set;} = string.Empty;
    #endregion
   
}

/// <summary>
/// 微信开放平台用户登录
/// </summary>
public interface IWechatOpenUserLogin
{
    /// <summary>
    /// 三方提供的过渡id
    /// </summary>
    string ProviderAlterKey { get ; set ; }
}
