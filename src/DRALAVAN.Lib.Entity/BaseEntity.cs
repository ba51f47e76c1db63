namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 实体基类
/// </summary>
/// <typeparam name="TKey">主键类型</typeparam>
public abstract class BaseEntity<TKey> : IEntity
where TKey : IEquatable<TKey>
{
    /// <summary>
    /// 主键
    /// </summary>
    public TKey Id { get ; set ; } = default!;
}
