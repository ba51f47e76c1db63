namespace DRALAVAN.Lib.Identity.Shared;

/// <summary>
/// 身份实体常量
/// </summary>
public class EntityConsts{
    /// <summary>
    /// 内部应用定义
    /// </summary>
    public enum InteralAppDefine{
    }
}
