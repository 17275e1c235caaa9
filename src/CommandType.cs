namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 配置升级命令类型
    /// </summary>
    public enum CommandType
    {
        Add,
        Modify,
        Delete
    }
}
