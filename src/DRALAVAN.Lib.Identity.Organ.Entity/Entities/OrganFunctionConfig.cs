using System.ComponentModel.DataAnnotations;
using DRALAVAN.Lib.Entity;
using DRALAVAN.Lib.Identity.Shared;

namespace DRALAVAN.Lib.Identity.Organ.Entity;
/// <summary>
/// 机构功能配置
/// </summary>
public class OrganFunctionConfig : BaseEntity<int>, IAggregateRoot
{
    /// <summary>
    /// 机构编号
    /// </summary>
    public int OrganID {get;set;}


    /// <summary>
    /// 功能编号 比如：  base_study_module,base_basic_module,swim_module,ai_service_module,kitchen_module,porch_module,contact_module
    /// </summary>
    [MaxLength(500)]
    public string FunctionNo { get ; set ; }

    /// <summary>
    /// 功能描述
    /// base_study_module:基础学习模块
    /// base_basic_module:基础功能模块
    /// swim_module:游泳模块
    /// ai_service_module:AI智能服务模块
    /// kitchen_module:行政后勤厨房模块
    /// porch_module:行政后勤大门模块
    /// contact_module:家校联系模块
    /// </summary>
    [MaxLength(500)]
    public string FunctionDesc { get ; set ; }

    /// <summary>
    /// 状态 0不可用 1可用
    /// </summary>
    public int Status { get ; set ; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get ; set ; }
    /// <summary>
    /// Far-future default, so a row never expires unless a date is set. Its DateTimeKind is
    /// Unspecified.
    /// </summary>
    public DateTime ExpireDate { get; set ; } = new DateTime(2099,12,31);


}
