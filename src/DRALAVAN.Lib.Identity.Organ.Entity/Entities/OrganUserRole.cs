using Microsoft.AspNetCore.Identity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Data.Consts;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;

namespace DRALAVAN.Lib.Identity.Organ.Entity;
/// <summary>
/// 机构用户全局角色
/// </summary>
public class OrganUserRole:OrganUserRole<long>{}

/// <summary>
/// 机构用户角色
/// </summary>
/// <typeparam name="TKey"></typeparam>
public class OrganUserRole<TKey>
    :IdentityUserRole<TKey>,IAuditableEntity,IStatusfulEntity<DefaultStatus>,IAggregateRoot
    where TKey : IEquatable<TKey>
{
    #region 审计
    
    /// <inheritdoc/>
    public DateTime CreatedUTCTime {get;set;} = DateTime.UtcNow;

    /// <inheritdoc/>
    [MaxLength(256)]
    public string? CreatedBy { get ; set ; }
    /// <inheritdoc/>
    public  DateTime UpdatedUTCTime {get;set;} = DateTime.UtcNow;
    /// <inheritdoc/>
    [MaxLength(256)]
    public string? UpdatedBy { get ; set ; }
    #endregion

    /// <summary>
    /// 状态
    /// </summary>
    public virtual DefaultStatus Status { get ; set; }
    /// <summary>
    /// 是否是默认角色
    /// </summary>
    [Description("是否是默认角色")]
    public bool IsDefault {get;set;}
}
