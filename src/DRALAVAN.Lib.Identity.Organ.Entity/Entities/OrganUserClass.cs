using DRALAVAN.Lib.Data.Consts;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;
/// <summary>
/// 用户班级（一个用户可以同时属于多个班级 绑定角色可以赋予在该班级角色）
/// </summary>
public class OrganUserClass : OrganUserClass<long,long,long>{}
/// <summary>
/// 机构用户班级
/// 用于给机构用户分配角色
/// 一个用户在同一个机构只匹配一个角色
/// </summary>
/// <typeparam name="TUserKey"></typeparam>
/// <typeparam name="TRoleKey"></typeparam>
/// <typeparam name="TClassKey"></typeparam>
public class OrganUserClass<TUserKey,TRoleKey,TClassKey>:
IStatusfulEntity<DefaultStatus>,IEntity,IAggregateRoot
where TUserKey:IEquatable<TUserKey>
where TRoleKey:IEquatable<TRoleKey>
where TClassKey:IEquatable<TClassKey>
{
    /// <summary>
    /// 班级编号
    /// </summary>
    public TClassKey ClassId { get; set; }
    /// <summary>
    /// 用户编号
    /// </summary>
    public TUserKey UserId { get; set; }
    /// <summary>
    /// 角色编号
    /// </summary>
    public TRoleKey RoleId { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    public DefaultStatus Status { get ; set ; }
}
