using System;

namespace BrileVan.AdminUidExtract
{
	/// <summary>
	/// Status values are display text and are compared as strings.
	/// </summary>
	[Serializable]
	public class SendState
	{
		public const string None = "未发送";
		public const string Sendding = "正在发送";
		public const string Success = "发送成功";
		public const string Failed = "发送失败";
	}
}
