using Microsoft.AspNetCore.Identity;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 全局租户用户角色
/// </summary>
public class OrganUserClaim:OrganUserClaim<long>{}

/// <summary>
/// 全局租户用户角色
/// </summary>
public class OrganUserClaim<TKey>
    : IdentityUserClaim<TKey>,IEntity,IAggregateRoot
    where TKey : IEquatable<TKey>
{}
