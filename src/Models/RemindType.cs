namespace RENLAVIK.AutoDeploymentTool.Models
{
    /// <summary>
    /// 提示类型
    /// </summary>
    public enum RemindType
    {
        Error,
        Warning,
        Success
    }
}
