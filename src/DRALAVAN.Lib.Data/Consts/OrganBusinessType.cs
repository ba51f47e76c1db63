using System.ComponentModel;

namespace DRALAVAN.Lib.Data.Consts;

/// <summary>
/// 机构业务类型
/// </summary>
public enum OrganBusinessType{
    /// <summary>
    /// 幼儿园园务管理
    /// </summary>
    [Description("幼儿园园务管理")]
    KndgYeardManage = 1,
}
