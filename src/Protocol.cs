/*
 * Declares shared value types: a file-entry struct, a file-list style enum and a progress step
 * enum numbered from zero.
 */
using System;

namespace EncoderConfiguration
{
	//文件信息结构体
	public struct FileStruct
	{
		public string Flags;
		public string Owner;
		public bool IsDirectory;
		public string CreateTime;
		public string Name;
	}
	public enum FileListStyle
	{
		UnixStyle ,
		WindowsStyle ,
		Unknown
	}

    public enum ProgressStep : int
    {
        //发送协议到目标服务器步骤
        BuildProtocol,
        //连接服务器步骤
        ConnectServer,
       //下载文件步骤
       DownloadFile,

    }
}
