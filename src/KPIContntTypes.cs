namespace Com.Pelvitia.PC.OTP.Common {
    /// <summary>
    /// KPI contents类型枚举
    /// </summary>
    public enum KPIContntTypes {
        /// <summary>
        /// 图片
        /// </summary>
        Picture,
        /// <summary>
        /// 影片
        /// </summary>
        Movie,
        /// <summary>
        /// 音乐
        /// </summary>
        Music,
        /// <summary>
        /// 文档
        /// </summary>
        Word,
        /// <summary>
        /// 电子表格
        /// </summary>
        Excel,
        /// <summary>
        /// 幻灯片
        /// </summary>
        Powerpoint,
        /// <summary>
        /// 文本
        /// </summary>
        Text,
        /// <summary>
        /// CSV
        /// </summary>
        Csv,
        /// <summary>
        /// 其他的文档
        /// </summary>
        Otherdocument,
        /// <summary>
        /// 压缩档
        /// </summary>
        CompressedFile,
        /// <summary>
        /// 应用
        /// </summary>
        Application,
        /// <summary>
        /// 书签
        /// </summary>
        Bookmark,
        /// <summary>
        /// HTML
        /// </summary>
        Html,
        /// <summary>
        /// 邮件
        /// </summary>
        Mail,
        /// <summary>
        /// ISO
        /// </summary>
        ISO,
        /// <summary>
        /// 其他
        /// </summary>
        Other,
    }
}
