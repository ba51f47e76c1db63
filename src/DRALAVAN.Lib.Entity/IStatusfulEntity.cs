namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 带状态的实体
/// </summary>
/// <typeparam name="TStatus">状态类型</typeparam>
public interface IStatusfulEntity<TStatus>
{
    /// <summary>
    /// 状态
    /// </summary>
    TStatus Status { get ; set ; }
}
