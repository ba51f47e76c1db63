namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 可审计实体：创建、更新的时间与操作人
/// </summary>
public interface IAuditableEntity : ICreatedUTCTime, IUpdatedUTCTime
{
    /// <summary>
    /// 创建人
    /// </summary>
    string? CreatedBy { get ; set ; }

    /// <summary>
    /// 更新人
    /// </summary>
    string? UpdatedBy { get ; set ; }
}
