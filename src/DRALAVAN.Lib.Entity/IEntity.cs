namespace DRALAVAN.Lib.Entity;

/// <summary>
/// 实体
/// </summary>
public interface IEntity
{
}

/// <summary>
/// 聚合根
/// </summary>
public interface IAggregateRoot
{
}
