namespace EvsaVik.Client4.Model
{
    /// <summary>
    /// 表示消息的类型
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// 文本信息
        /// </summary>
        Text,
        /// <summary>
        /// 图片信息
        /// </summary>
        Image,
        /// <summary>
        /// 文件发送信息
        /// </summary>
        File
    }

}
