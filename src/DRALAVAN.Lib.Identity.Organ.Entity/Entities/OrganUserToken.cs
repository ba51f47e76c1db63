using Microsoft.AspNetCore.Identity;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 机构用户Token
/// </summary>
public class OrganUserToken:OrganUserToken<long>{}
/// <summary>
/// 机构用户登录token--冗余类
/// </summary>
/// <typeparam name="TKey"></typeparam>
public class OrganUserToken<TKey>
    : IdentityUserToken<TKey>,IAggregateRoot
    where TKey : IEquatable<TKey>
{}
