namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 带创建时间的实体
/// </summary>
public interface ICreatedUTCTime
{
    /// <summary>
    /// 创建时间（utc）
    /// </summary>
    DateTime CreatedUTCTime { get ; set ; }
}
