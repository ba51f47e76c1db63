namespace DRALAVAN.Lib.Identity.Shared;

/// <summary>
/// 用户接入方式
/// </summary>
public enum UserAccessType{
}
