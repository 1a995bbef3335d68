using System;
using System.Windows.Forms;

namespace CSDemo
{
	/// <summary>
	/// Lets the user choose a folder.
	/// </summary>
	public class SelectFolder
	{
		private FolderBrowserDialog dialog = new FolderBrowserDialog();

		//***********************************
		//函数名：ShowDlg
		//功  能：显示选择文件夹对话框
		//参  数：	
		//返回值  ：DialogResult：Cancel 表示未选择
		//*******************************
		public DialogResult ShowDlg()
		{
			return dialog.ShowDialog();
		}

		//***********************************
		//函数名：GetPath
		//功  能：取得所选文件夹
		//参  数：	
		//返回值  ：string：文件夹路径
		//*******************************
		public string GetPath()
		{
			return dialog.SelectedPath;
		}
	}
}
