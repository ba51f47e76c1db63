/*
 * Integer-keyed Identity role with a reserved flag and a display name that starts empty instead of
 * null.
 */
using Microsoft.AspNetCore.Identity;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 机构角色 该角色组织部分功能，机构部分功能使用 是系统角色和机构角色的交集
/// </summary>
public class OrganizationRole:IdentityRole<int>,IAggregateRoot{

    public bool IsReserved { get ; set ; }

    public string DisplayName { get; set; } = string.Empty;
   
}
