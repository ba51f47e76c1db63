namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 带更新时间的实体
/// </summary>
public interface IUpdatedUTCTime
{
    /// <summary>
    /// 更新时间（utc）
    /// </summary>
    DateTime UpdatedUTCTime { get ; set ; }
}
