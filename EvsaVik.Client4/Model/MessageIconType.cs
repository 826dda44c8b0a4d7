namespace EvsaVik.Client4.Model
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MessageIconType
    {
        /// <summary>
        /// None means no icon is shown.
        /// </summary>
        None,
        /// <summary>
        /// 信息
        /// </summary>
        Information,
        /// <summary>
        /// 出错
        /// </summary>
        Error,
        /// <summary>
        /// 成功
        /// </summary>
        Success,
    }

}
