using System.ComponentModel;

namespace DRALAVAN.Lib.Data.Consts;

/// <summary>
/// 默认状态
/// </summary>
public enum DefaultStatus{
    /// <summary>
    /// 禁用
    /// </summary>
    [Description("禁用")]
    Disable = 0,

    /// <summary>
    /// 启用
    /// </summary>
    [Description("启用")]
    Enable = 1,
}
