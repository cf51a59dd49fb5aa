using System;
namespace Com.Pelvitia.PC.OTP.Common {
	/// <summary>
	/// OneTouchPrivacy制品常数定义类
	/// </summary>
	public static class ProductConst {
		/// <summary>
		/// 这个产品的名称
		/// </summary>
		public const String ProductName = "OneTouchPrivacy";
		/// <summary>
		/// 公司名称
		/// </summary>
		public const String CompanyName = "Pelvitia";
		/// <summary>
		/// 在注册表中的这个产品的子路径
		/// (相对于 "SOFTWARE")。
		/// </summary>
		public const String RegistrySubPath= "SOFTWARE\\Pelvitia\\OneTouchPrivacy";
		/// <summary>
		/// 注册表中安装文件夹所用的值的名称。
		/// </summary>
		public const String RegistryValueInstallFolder = "InstPath";
		/// <summary>
		/// 注册表中产品设置的当前产品版本所用的值的名称。
		/// </summary>
		public const String RegistryValueCurrentVersion = "CurrentVersion";
		/// <summary>
		/// 注册表中产品设置的版权显示所用的值的名称。
		/// </summary>
		public const String RegistryValueCopyrightDisplay = "CopyrightDisplay";
		/// <summary>
		/// 注册表中产品设置的日志级别所用的值的名称
		/// </summary>
		public const String RegistryValueLogLevel = "LogLevel";
		/// <summary>
		/// 注册表中产品设置的日志更新所用的值的名称
		/// </summary>
		public const String RegistryValueLogUpdatePropriety = "LogUpdatePropriety";
		/// <summary>
		/// 注册表中产品设置的日志保存期间所用的值的名称
		/// </summary>
		public const String RegistryValueLogPreservationPeriod = "LogPreservationPeriod";
		/// <summary>
		/// 注册表中产品设置的日志级别所用的值的名称 (MPPF 应用策略)
		/// </summary>
		public const String RegistryValueLogLevelPol = "LogLevel";
		/// <summary>
		/// 注册表中产品设置的日志更新所用的值的名称 (MPPF 应用策略)
		/// </summary>
		public const String RegistryValueLogNoCachePol = "LogUpdatePropriety";
		/// <summary>
		/// 注册表中产品设置的协议版本所用的值的名称。
		/// </summary>
		public const String RegistryValueAgreementVersion = "AgreementVersion";
	}
}
