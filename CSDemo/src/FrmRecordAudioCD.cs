using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AxRECLIBLib;//刻录库


namespace CSDemo
{
	/// <summary>
	/// Summary description for FrmRecordAudio.
	/// </summary>
	public class FrmRecordAudioCD : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnStopWrite;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Button btnClearFile;
		private System.Windows.Forms.Button btnDeletefile;
		private System.Windows.Forms.Button btnAddFile;
		private System.Windows.Forms.ListView listFile;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private AxRecLib axRecLib1;
		private Thread burnThread;	//正在刻录的线程
		private string[] fileNames;	//刻录时列表中的文件，在界面线程中取得
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmRecordAudioCD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		//***********************************
		//函数名：Dispose
		//功  能： 释放资源
		//参  数：	IN disposing：bool类型:
		//返回值  ：void
		//*******************************
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		//***********************************
		//函数名：InitializeComponent
		//功  能：Windows Form Designer支持所需的方法 - 不要使用代码编辑器
		// 修改这个方法的内容
		//参  数：	
		//返回值  ：void
		//*******************************
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRecordAudioCD));
			this.btnStopWrite = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.btnClearFile = new System.Windows.Forms.Button();
			this.btnDeletefile = new System.Windows.Forms.Button();
			this.btnAddFile = new System.Windows.Forms.Button();
			this.listFile = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.axRecLib1 = new AxRECLIBLib.AxRecLib();
			((System.ComponentModel.ISupportInitialize)(this.axRecLib1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnStopWrite
			// 
			this.btnStopWrite.Location = new System.Drawing.Point(288, 240);
			this.btnStopWrite.Name = "btnStopWrite";
			this.btnStopWrite.Size = new System.Drawing.Size(128, 29);
			this.btnStopWrite.TabIndex = 19;
			this.btnStopWrite.Text = "停止刻录";
			this.btnStopWrite.Click += new System.EventHandler(this.btnStopWrite_Click);
			// 
			// btnWrite
			// 
			this.btnWrite.Location = new System.Drawing.Point(80, 240);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(128, 29);
			this.btnWrite.TabIndex = 18;
			this.btnWrite.Text = "刻录音乐光盘";
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// btnClearFile
			// 
			this.btnClearFile.Location = new System.Drawing.Point(392, 192);
			this.btnClearFile.Name = "btnClearFile";
			this.btnClearFile.Size = new System.Drawing.Size(104, 24);
			this.btnClearFile.TabIndex = 14;
			this.btnClearFile.Text = "清除所有文件";
			this.btnClearFile.Click += new System.EventHandler(this.btnClearFile_Click);
			// 
			// btnDeletefile
			// 
			this.btnDeletefile.Location = new System.Drawing.Point(392, 152);
			this.btnDeletefile.Name = "btnDeletefile";
			this.btnDeletefile.Size = new System.Drawing.Size(104, 24);
			this.btnDeletefile.TabIndex = 13;
			this.btnDeletefile.Text = "删除文件";
			this.btnDeletefile.Click += new System.EventHandler(this.btnDeletefile_Click);
			// 
			// btnAddFile
			// 
			this.btnAddFile.Location = new System.Drawing.Point(392, 16);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new System.Drawing.Size(104, 24);
			this.btnAddFile.TabIndex = 11;
			this.btnAddFile.Text = "添加文件";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// listFile
			// 
			this.listFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader3});
			this.listFile.FullRowSelect = true;
			this.listFile.Location = new System.Drawing.Point(8, 8);
			this.listFile.MultiSelect = false;
			this.listFile.Name = "listFile";
			this.listFile.Size = new System.Drawing.Size(368, 208);
			this.listFile.TabIndex = 10;
			this.listFile.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "mp3/wave文件名";
			this.columnHeader1.Width = 180;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "数据长度";
			this.columnHeader3.Width = 80;
			// 
			// axRecLib1
			// 
			this.axRecLib1.Enabled = true;
			this.axRecLib1.Location = new System.Drawing.Point(392, 72);
			this.axRecLib1.Name = "axRecLib1";
			this.axRecLib1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRecLib1.OcxState")));
			this.axRecLib1.Size = new System.Drawing.Size(40, 32);
			this.axRecLib1.TabIndex = 20;
			this.axRecLib1.Visible = false;
			// 
			// FrmRecordAudioCD
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(506, 287);
			this.Controls.Add(this.axRecLib1);
			this.Controls.Add(this.btnStopWrite);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.btnClearFile);
			this.Controls.Add(this.btnDeletefile);
			this.Controls.Add(this.btnAddFile);
			this.Controls.Add(this.listFile);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRecordAudioCD";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Record Audio  CD";
			((System.ComponentModel.ISupportInitialize)(this.axRecLib1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		//***********************************
		//函数名：btnAddFile_Click
		//功  能：添加mp3或wav文件到列表；一次只能添加一个文件；
		//参  数：	In sender：object类型:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog file = new OpenFileDialog();
			file.Filter = "mp3 and wave files (*.mp3,*.wav)|*.mp3;*.wav";
			
			if (file.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			string sName = file.FileName;
			int iMin = 0;//mp3文件的分钟数
			int iSec = 0;//文件数据的秒数
			int iStatus = 0;//获取SDK音频文件信息

			// Only status 1 counts as success. On any other value the track is not listed.
			iStatus = axRecLib1.RecGetAudioFileInfo(sName,ref iMin,ref iSec);
			if (iStatus != 1)//非成功状态
			{
				return ;
			}
			ListViewItem newItem = new ListViewItem();
			newItem.Text = file.FileName;
			// The length is shown as minutes:seconds.
			newItem.SubItems.Add(iMin.ToString() + ":" + iSec.ToString("00"));
			listFile.Items.Add(newItem);	//添加list
			
		}

		//***********************************
		//函数名：btnDeletefile_Click
		//功  能：删除在ListBox中所选择的文件
		//参  数：	In sender：object类型:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnDeletefile_Click(object sender, System.EventArgs e)
		{
			if (listFile.Items.Count == 0)
			{
				return ;
			}
			if (listFile.SelectedItems.Count == 0)
			{
				return ;
			}

			// MultiSelect is off, so at most one item is selected.
			listFile.SelectedItems[0].Remove();
		}

		//***********************************
		//函数名：btnClearFile_Click
		//功  能：清除在ListBox中所有文件
		//参  数：	In sender：object类型:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnClearFile_Click(object sender, System.EventArgs e)
		{			
			// Tracks are held only in this list and read when burning starts, so no control call
			// is needed here.
			listFile.Items.Clear();
		}



		//***********************************
		//函数名：btnWrite_Click
		//功  能：刻录音频CD
		//参  数：	In sender：object类型:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
			if (listFile.Items.Count == 0)
			{
				return ;
			}
			// A second click while a burn is still running starts no second burn on the same control.
			if (burnThread != null && burnThread.IsAlive)
			{
				return ;
			}
			// The paths are read here on the UI thread; the burn thread uses only this copy.
			fileNames = new string[listFile.Items.Count];
			for (int i = 0; i < fileNames.Length; i++)
			{
				fileNames[i] = listFile.Items[i].Text;
			}
			
			// The burn runs off the UI thread so Stop can still be clicked. As a background thread
			// it does not keep the process alive.
			burnThread = new Thread(new ThreadStart(BurningThread));
			burnThread.IsBackground = true;
			burnThread.Start();
		}

		private void BurningThread()
		{
			int iStatus = 0;//SDK调用的返回状态值

			//用于保存刻录的音乐的信息
			byte[] aEncode = new byte[260 * 99]; //99 个mp3文件的信息
			int i;
			for(i = 0;i < 260 * 99; i++)
			{
				// Every byte starts at zero, so the rest of each slot after its path stays zero.
				aEncode[i] = 0;
			}

			//得到文件得路径，保存到aEncode缓冲区
			string fileName;
			for(i = 0;i < fileNames.Length; i++)
			{
				fileName = fileNames[i];
				// Path i is copied in the default ANSI code page at offset 260 * i, so the third
				// track starts at byte 520. The buffer has slots for 99 tracks, each a path of at most
				// 259 bytes and its terminator; a longer list or path is not burned.
				if (i >= 99 || System.Text.Encoding.Default.GetByteCount(fileName) > 259)
				{
					return;
				}
				System.Text.Encoding.Default.GetBytes(fileName,0,fileName.Length,aEncode,260 * i);
			}


			// When the disc check fails, nothing is written and the control is neither closed nor
			// unloaded.
			if (Interface.JudgeDisc(ref axRecLib1) == false)
			{
				return;
			}
			
			//获得刻录信息
			string wavList;	//ListBox中的所有文件
			// Takes 260 bytes per listed track, zero padding included, so the paths reach the
			// control separated by NUL characters. Three tracks give a 780-byte string.
			wavList = System.Text.Encoding.Default.GetString(aEncode,0,260 * fileNames.Length);
			
			iStatus = axRecLib1.RecWriteAudioCD(false,wavList);
			
			// Close and unload run after the write whatever status it returned.
			axRecLib1.RecWriteClose();

			iStatus = axRecLib1.RecUnload();
		}

		//***********************************
		//函数名：btnStopWrite_Click
		//功  能：停止刻录
		//参  数：	In sender：object类型:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnStopWrite_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0;
			iStatus = axRecLib1.RecStopWrite();
		}
	}
}
