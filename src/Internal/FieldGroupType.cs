namespace Internal
{
    /// <summary>
    /// 字段分组目标
    /// </summary>
    public enum FieldGroupType
    {
        /// <summary>
        /// 显示至浏览视图
        /// </summary>
        View,
        /// <summary>
        /// 显示至编辑视图
        /// </summary>
        Edit
    }
}
