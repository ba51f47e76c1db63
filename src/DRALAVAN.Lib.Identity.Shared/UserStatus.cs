namespace DRALAVAN.Lib.Identity.Shared;

/// <summary>
/// 用户状态
/// </summary>
public enum UserStatus{
}
