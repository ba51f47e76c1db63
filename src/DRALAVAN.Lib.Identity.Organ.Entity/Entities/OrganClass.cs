/*
 * Builds a class's shown name from its first intake year and age level, so the name moves up the
 * age sequence each school year. InternalClassName and CurrentAgeRange both read
 * _classSequenceIndex, which uses the current local date. ClassDisplayName prefers a non-empty
 * CustomClassName. OrganClassLevel values sit one above the sequence index they map to.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;

namespace DRALAVAN.Lib.Identity.Organ.Entity;
/// <summary>
/// 班级信息表
/// </summary>
public class OrganClass<TClassKey> : BaseEntity<TClassKey>, IStatusfulEntity<ClassStatus>, ICreatedUTCTime, IUpdatedUTCTime, IAggregateRoot
where TClassKey:IEquatable<TClassKey>
{
    /// <summary>
    /// 所属机构
    /// </summary>
    public int OrganId{get;set;}

    /// <summary>
    /// 首届班级年限
    /// </summary>
    public int InitYear{get;set;} = DateTime.Now.Year;
    /// <summary>
    /// 首届班级入学月份
    /// </summary>
    public int InitMonth{get;set;} = 9;
    /// <summary>
    /// 初始化的入学年龄段
    /// 托育/托班/小班/中班/大班
    /// </summary>
    public OrganClassLevel InitAgeRange {get;set;} = OrganClassLevel.Junior;

    /// <summary>
    /// 班级名称前缀  ClassNamePrefix+ClassAgeStr+班级名称
    /// </summary>
    [Microsoft.EntityFrameworkCore.Comment("班级名称前缀（可选）不填根据ClassNameSequence自动填充")]
    public string ClassNamePrefix {get;set;}
    /// <summary>
    /// 显示班级年龄字符串--班级创建的年龄 小班 |中班|大班
    /// </summary>
    public bool? ShowClassAgeStr {get;set;} = true;
    /// <summary>
    /// 班级年级编号
    /// </summary>
    [Microsoft.EntityFrameworkCore.Comment("班号(一,二....）不需要带“班”字")]
    public string ClassNumber{get;set;}=string.Empty;
    /// <summary>
    /// 完全自定义班级名称
    /// </summary>
    [Microsoft.EntityFrameworkCore.Comment("完全自定义班级名称 会覆盖自动生成的")]
    public string? CustomClassName{get;set;}

    /// <summary>
    /// Split on commas and indexed 0 to 3, so it needs at least four entries; the default gives 托
    /// at 0 and 大 at 3.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Comment("班级名称序列：解决升班问题。英文半角逗号分隔，根据年龄段选取对应的班级名称前缀。注意一定写四个序列名称")]
    public string ClassNameSequence  {get;set;} = "托,小,中,大";
    /// <summary>
    /// 基于班级创建时间的当前年龄段序排明细计算
    /// </summary>
    public OrganClassLevel CurrentAgeRange {get{return (OrganClassLevel)(_classSequenceIndex()+1);}}

    /// <summary>
    /// 班级显示名称
    /// </summary>
    public string ClassDisplayName {get{
        if(!string.IsNullOrEmpty(CustomClassName)) return CustomClassName;
        return InternalClassName;
    }}

    /// <summary>
    /// 显示的班级名称
    /// </summary>
    public string InternalClassName{get{
        string[] seqList = this.ClassNameSequence.Split(',');
        // A Nursery class in its first year yields -1, which Math.Max lifts to 0.
        string currentSeq = seqList[Math.Max(_classSequenceIndex(),0)];
        // A null ShowClassAgeStr counts as true and a null prefix adds nothing: index 2 with
        // ClassNumber 一 gives 中一班.
        return this.ClassNamePrefix+ (this.ShowClassAgeStr??true ? currentSeq:"") + this.ClassNumber +"班";
    }}
    
    /// <summary>
    /// 知道当前应该取哪一位命名前序
    /// </summary>
    /// <returns></returns>
    internal int _classSequenceIndex(){
        //先算入学年份至今的年数
        int diffYear = DateTime.Now.Year -InitYear;
        if(diffYear<0) diffYear =0;
        // Before September the new school year has not begun, so one year is taken back.
        if(DateTime.Now.Month < 9 && diffYear>=1)
            diffYear =diffYear-1;
        // Example: Junior (2), InitYear two years back, read in March: diffYear 2 drops to 1, and
        // r = 2 + 1 - 1 = 2, which gives 中 and CurrentAgeRange Middle.
        int r = (int)InitAgeRange +diffYear -1 ;
        // The cap keeps long-running classes on the last sequence entry and CurrentAgeRange at
        // Top.
        if(r>3) r=3;
        return r;
    }
    public ClassStatus Status { get ; set ; }  = ClassStatus.Enable;

     /// <inheritdoc/>
    public DateTime CreatedUTCTime { get; set; } = DateTime.UtcNow;
    /// <inheritdoc/>
    public DateTime UpdatedUTCTime {get ;set ;} = DateTime.UtcNow;
}
/// <summary>
/// 班级信息
/// </summary>
public class OrganClass:OrganClass<long>{}
/// <summary>
/// 班级状态
/// </summary>
public enum ClassStatus{
    [Description("启用")]
    [Display(Name = "启用")]
    /// <summary>
    /// 可用
    /// </summary>
    Enable = 1,
    [Description("禁用")]
    [Display(Name = "禁用")]
    /// <summary>
    /// 班级未投入实际使用目前处于冻结中
    /// </summary>
    Disable = 0,

    [Description("毕业")]
    [Display(Name = "毕业")]
    /// <summary>
    /// 班级已毕业
    /// </summary>
    Graduated  = 100,
}
/// <summary>
/// 机构班级等级
/// </summary>
public enum OrganClassLevel{
    /// <summary>
    /// Care yields index 0 in its first year and Junior yields 1; Nursery also names with index 0
    /// but keeps CurrentAgeRange at Nursery.
    /// </summary>
    [Display(Name = "托育")]
    Nursery = 0,
    [Display(Name = "托班")]
    Care = 1,
    [Display(Name = "小班")]
    Junior = 2,
    [Display(Name = "中班")]
    Middle = 3,
    [Display(Name = "大班")]
    Top = 4,
}
