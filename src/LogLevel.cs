namespace Com.Pelvitia.PC.OTP.Common {
	/// <summary>
	/// 日志级别
	/// </summary>
	public enum LogLevel : int {
		/// <summary>
		/// 第一级日志记录：错误
		/// </summary>
		Error = 0 ,
		/// <summary>
		/// 第二级日志记录：警告
		/// </summary>
		Warn = 1 ,
		/// <summary>
		/// 第三级日志记录：信息
		/// </summary>
		Info = 2 ,
		/// <summary>
		/// 第四级日志记录：调试
		/// </summary>
		Debug = 3 ,
		/// <summary>
		/// 第五级日志记录：跟踪
		/// </summary>
		Trace = 4
	}
}
