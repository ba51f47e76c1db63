using System.ComponentModel;

namespace DRALAVAN.Lib.Data.Consts;

/// <summary>
/// 性别
/// </summary>
public enum Gender{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")]
    Unknown = 0,

    /// <summary>
    /// 男
    /// </summary>
    [Description("男")]
    Male = 1,

    /// <summary>
    /// 女
    /// </summary>
    [Description("女")]
    Female = 2,
}
