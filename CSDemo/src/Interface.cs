using System;
using AxRECLIBLib;

namespace CSDemo
{
	/// <summary>
	/// Checks shared by the burning dialogs.
	/// </summary>
	public class Interface
	{
		//***********************************
		//函数名：JudgeDisc
		//功  能：判断刻录设备是否就绪、光盘是否可写
		//参  数：	In axRecLib：AxRecLib类型：刻录控件；
		//返回值  ：bool：true 可以刻录
		//*******************************
		public static bool JudgeDisc(ref AxRecLib axRecLib)
		{
			if (axRecLib.RecIsDeviceReady() != 1)
			{
				return false;
			}

			int iBlank = 0;		//是否空白盘
			int iWriteable = 0;	//是否可写
			int iType = 0;		//光盘类型
			if (axRecLib.RecGetDiscInfo(ref iBlank, ref iWriteable, ref iType) != 1)
			{
				return false;
			}
			return iWriteable == 1;
		}
	}
}
