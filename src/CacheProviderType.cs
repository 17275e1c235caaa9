namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 缓存提供者类型
    /// </summary>
    public enum CacheProviderType
    {
        MemoryCache,
        RedisCacheProvider,
        NullCacheProvider
    }
}
