/*
 * Pairs one encoder device with its batch-configuration outcome, which starts as Result.unknow
 * with no error message.
 */
using TORTAVIA.NetView.Module.Entity;

namespace EncoderConfiguration
{
	/// <summary>
	/// 视频编码器的外包类，用来存储连接视频编码器的信息。
	/// 用于批量配置
	/// </summary>
	internal class EncoderWrapper
	{
		public EncoderDevice EncoderDevice;
		public Result Result = Result.unknow;
		public string ErrorMessage;

		public EncoderWrapper(EncoderDevice ed)
		{
			EncoderDevice = ed;
		}
	}
}
