using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.Text.Json;
using DRALAVAN.Lib.Core.GlobalHelper;
using DRALAVAN.Lib.Data.Consts;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;
namespace DRALAVAN.Lib.Identity.Organ.Entity;

/// <summary>
/// 儿童信息
/// </summary>
public class OrganChild<TClassKey> : BaseEntity<Guid>, IStatusfulEntity<ChildStatus>, ICreatedUTCTime, IUpdatedUTCTime, IAggregateRoot
where TClassKey : IEquatable<TClassKey>
{
    /// <summary>
    /// 班级编号
    /// </summary>
    public TClassKey ClassId{get;set;}

    /// <summary>
    /// 性别
    /// </summary>
    public Gender Gender{get;set;}

    /// <summary>
    /// 姓名
    /// </summary>
    [ProtectedPersonalData]
    public string Name { get; set; }
    /// <summary>
    /// 昵称
    /// </summary>
    [ProtectedPersonalData]
    public string NickName{get;set;}

    /// <summary>
    /// 小名
    /// </summary>
    [ProtectedPersonalData]
    public string OtherName{get;set;}
    /// <summary>
    /// 生日
    /// </summary>
    public DateTime BirthDate{get;set;}

    /// <summary>
    /// 年龄字符串
    /// </summary>
    public string AgeString {get{
        // Month part is dropped when it is zero: (3,0) gives "3岁", (2,3) gives "2岁3个月".
        return  $"{this.Age.Item1}岁{(this.Age.Item2>0?$"{this.Age.Item2}个月":"")}";
    }}

    /// <summary>
    /// 月龄算两年零三个月就是27
    /// </summary>
    public int AgeInMonth => this.Age.Item1*12 + this.Age.Item2;
    /// <summary>
    /// 获取年龄
    /// </summary>
    public (int,int) Age {get{
        // An unset BirthDate (DateTime.MinValue, the default) or the MaxValue sentinel yields
        // (0,0), so AgeString reads "0岁" and AgeInMonth 0.
        if(this.BirthDate==DateTime.MinValue || this.BirthDate == DateTime.MaxValue)
            return (0,0);
        // diff[0] is taken as years and diff[1] as months, measured against the local clock. The
        // value changes on every read as time passes.
        int[] diff = DateTimeDiff.toResult(DateTime.Now,this.BirthDate);
        return (diff[0],diff[1]);
    }}

    /// <summary>
    /// 儿童头像
    /// </summary>
    public string Avatar {get;set;}
    /// <summary>
    /// 地区编码
    /// </summary>
    [Comment("地区编码用全国省市区行政编码000|000|000|000")]
    public string DistrictCode {get;set;}
    /// <summary>
    /// 家庭住址
    /// </summary>
    [ProtectedPersonalData]
    public string Address {get;set;}

    /// <summary>
    /// 家庭电话
    /// </summary>
    [ProtectedPersonalData]
    public string Phone {get;set;}

    /// <summary>
    /// 紧急联系方式
    /// </summary>
    [ProtectedPersonalData]
    public string EmergencyPhone {get;set;}

    /// <summary>
    /// 父亲姓名
    /// </summary>
    [PersonalData]
    public string Father{get;set;}
    /// <summary>
    /// 父亲电话
    /// </summary>
    [ProtectedPersonalData]
    public string FatherPhone{get;set;}
    /// <summary>
    /// 父亲职业
    /// </summary>
    [PersonalData]
    public string FatherJob{get;set;}
    /// <summary>
    /// 父亲工作单位
    /// </summary>
    [PersonalData]
    public string FatherWorkplace{get;set;}

    /// <summary>
    /// 母亲姓名
    /// </summary>
    [PersonalData]
    public string Mother{get;set;}
    /// <summary>
    /// 母亲电话
    /// </summary>
    [ProtectedPersonalData]
    public string MotherPhone{get;set;}
    /// <summary>
    /// 母亲职业
    /// </summary>
    [PersonalData]
    public string MotherJob{get;set;}
    /// <summary>
    /// 母亲工作单位
    /// </summary>
    [PersonalData]
    public string MotherWorkplace{get;set;}
    /// <summary>
    /// Starts as Enable (1). Disable is 0, so it is the enum default and would apply if this
    /// initializer were removed.
    /// </summary>
    public ChildStatus Status { get ; set ; } = ChildStatus.Enable;
    /// <inheritdoc/>
    public DateTime CreatedUTCTime { get; set; } = DateTime.UtcNow;
    /// <inheritdoc/>
    public DateTime UpdatedUTCTime {get ;set ;} = DateTime.UtcNow;
}
/// <summary>
/// Fixes the class key to long.
/// </summary>
public class OrganChild:OrganChild<long>{}

/// <summary>
/// 儿童状态
/// </summary>
public enum ChildStatus{
    /// <summary>
    /// 启用:在园中
    /// </summary>
    [Description("在园")]
    Enable = 1,

    /// <summary>
    /// 禁用-预留
    /// </summary>
    [Description("禁用")]
    Disable = 0,

    /// <summary>
    /// 毕业
    /// </summary>
    [Description("毕业")]
    Graduated = 100,

    /// <summary>
    /// 退园-已删除
    /// </summary>
    [Description("退园")]
    Withdraw = -100,
}
