/*
 * Builds a data-disc file set on the hidden recording control and burns it on a background thread.
 * Adding a file or folder registers it with the control first, and the row appears in the list
 * only when the control returns 1. Deleting and clearing also go to the control first, so the list
 * mirrors the control's file set. The burn thread checks the disc through Interface.JudgeDisc,
 * writes the registered files, then closes the writer. Closing the form clears the control's
 * files.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AxRECLIBLib;

namespace CSDemo
{
	/// <summary>
	/// Summary description for FrmRecordDataCD.
	/// </summary>
	public class FrmRecordDataCD : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ListView listFile;
		private System.Windows.Forms.Button btnAddFile;
		private System.Windows.Forms.Button btnAddfolder;
		private System.Windows.Forms.Button btnDeletefile;
		private System.Windows.Forms.Button btnClearFile;
		private System.Windows.Forms.Button btnWriteDataCD;
		private System.Windows.Forms.Button btnStopWrite;
		/// <summary>
		/// Every recording call in this form goes through this control, both from the UI thread and
		/// from the burn thread.
		/// </summary>
		private AxRecLib axRecLib1;
		/// <summary>
		/// The thread is a background thread, so a burn still running does not keep the process
		/// alive once the foreground threads end.
		/// </summary>
		private Thread burnThread;	//正在刻录的线程

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "DeleteFile")]
        public static extern uint DeleteFile(string name);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmRecordDataCD(string sDriver)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//设置刻录设备
			int iStatus = 0;
			// Selects the recorder once, before any add or burn call; the returned status is not
			// tested here.
			iStatus = axRecLib1.RecSetDriver(sDriver);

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
		//功  能：Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		//参  数：	
		//返回值  ：void
		//*******************************
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRecordDataCD));
			this.listFile = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.btnAddFile = new System.Windows.Forms.Button();
			this.btnAddfolder = new System.Windows.Forms.Button();
			this.btnDeletefile = new System.Windows.Forms.Button();
			this.btnClearFile = new System.Windows.Forms.Button();
			this.btnWriteDataCD = new System.Windows.Forms.Button();
			this.btnStopWrite = new System.Windows.Forms.Button();
			this.axRecLib1 = new AxRECLIBLib.AxRecLib();
			((System.ComponentModel.ISupportInitialize)(this.axRecLib1)).BeginInit();
			this.SuspendLayout();
			// 
			// listFile
			// 
			this.listFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader2,
																					   this.columnHeader3});
			this.listFile.FullRowSelect = true;
			this.listFile.Location = new System.Drawing.Point(8, 8);
			this.listFile.MultiSelect = false;
			this.listFile.Name = "listFile";
			this.listFile.Size = new System.Drawing.Size(368, 208);
			this.listFile.TabIndex = 0;
			this.listFile.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "源文件/文件夹";
			this.columnHeader1.Width = 180;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "光盘中的父目录";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "是否文件夹";
			this.columnHeader3.Width = 150;
			// 
			// btnAddFile
			// 
			this.btnAddFile.Location = new System.Drawing.Point(392, 16);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new System.Drawing.Size(104, 24);
			this.btnAddFile.TabIndex = 1;
			this.btnAddFile.Text = "添加文件";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// btnAddfolder
			// 
			this.btnAddfolder.Location = new System.Drawing.Point(392, 56);
			this.btnAddfolder.Name = "btnAddfolder";
			this.btnAddfolder.Size = new System.Drawing.Size(104, 24);
			this.btnAddfolder.TabIndex = 2;
			this.btnAddfolder.Text = "添加文件夹";
			this.btnAddfolder.Click += new System.EventHandler(this.btnAddfolder_Click);
			// 
			// btnDeletefile
			// 
			this.btnDeletefile.Location = new System.Drawing.Point(392, 152);
			this.btnDeletefile.Name = "btnDeletefile";
			this.btnDeletefile.Size = new System.Drawing.Size(104, 24);
			this.btnDeletefile.TabIndex = 3;
			this.btnDeletefile.Text = "删除文件";
			this.btnDeletefile.Click += new System.EventHandler(this.btnDeletefile_Click);
			// 
			// btnClearFile
			// 
			this.btnClearFile.Location = new System.Drawing.Point(392, 192);
			this.btnClearFile.Name = "btnClearFile";
			this.btnClearFile.Size = new System.Drawing.Size(104, 24);
			this.btnClearFile.TabIndex = 4;
			this.btnClearFile.Text = "清除所有文件";
			this.btnClearFile.Click += new System.EventHandler(this.btnClearFile_Click);
			// 
			// btnWriteDataCD
			// 
			this.btnWriteDataCD.Location = new System.Drawing.Point(80, 256);
			this.btnWriteDataCD.Name = "btnWriteDataCD";
			this.btnWriteDataCD.Size = new System.Drawing.Size(128, 29);
			this.btnWriteDataCD.TabIndex = 8;
			this.btnWriteDataCD.Text = "刻录数据光盘";
			this.btnWriteDataCD.Click += new System.EventHandler(this.btnWriteDataCD_Click);
			// 
			// btnStopWrite
			// 
			this.btnStopWrite.Location = new System.Drawing.Point(288, 256);
			this.btnStopWrite.Name = "btnStopWrite";
			this.btnStopWrite.Size = new System.Drawing.Size(128, 29);
			this.btnStopWrite.TabIndex = 9;
			this.btnStopWrite.Text = "停止刻录";
			this.btnStopWrite.Click += new System.EventHandler(this.btnStopWrite_Click);
			// 
			// axRecLib1
			// 
			this.axRecLib1.Enabled = true;
			this.axRecLib1.Location = new System.Drawing.Point(392, 104);
			this.axRecLib1.Name = "axRecLib1";
			this.axRecLib1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRecLib1.OcxState")));
			this.axRecLib1.Size = new System.Drawing.Size(40, 32);
			this.axRecLib1.TabIndex = 10;
			this.axRecLib1.Visible = false;
			// 
			// FrmRecordDataCD
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 303);
			this.Controls.Add(this.axRecLib1);
			this.Controls.Add(this.btnStopWrite);
			this.Controls.Add(this.btnWriteDataCD);
			this.Controls.Add(this.btnClearFile);
			this.Controls.Add(this.btnDeletefile);
			this.Controls.Add(this.btnAddfolder);
			this.Controls.Add(this.btnAddFile);
			this.Controls.Add(this.listFile);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRecordDataCD";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Record Data CD";
			this.Closed += new System.EventHandler(this.FrmRecordDataCD_Closed);
			((System.ComponentModel.ISupportInitialize)(this.axRecLib1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		//***********************************
		//函数名：btnAddFile_Click
		//功  能：添加文件
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog file = new OpenFileDialog();
			file.Filter = "All files (*.*)|*.*"; 
			if (file.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}

			//只添加根目录下的文件
			int iStatus = 0;	//SDK调用的返回值
			// Registers the chosen file under the disc root "\\". If the status is anything but 1,
			// the method returns before a row is made, so a rejected file never shows in the list.
			iStatus = axRecLib1.RecAddFiles(file.FileName, "\\",false);
			if (iStatus != 1)
			{
				return;
			}

			ListViewItem newItem = new ListViewItem();
			newItem.Text = file.FileName;		
			//在根目录下
			newItem.SubItems.Add("\\");
			// An empty third column marks a plain file; btnDeletefile_Click reads this column to
			// pick the folder flag.
			newItem.SubItems.Add("");

			listFile.Items.Add(newItem);
			
		}
		//***********************************
		//函数名：btnAddfolder_Click
		//功  能：添加文件夹
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnAddfolder_Click(object sender, System.EventArgs e)
		{
			SelectFolder selectFolder = new SelectFolder();
			
			if (selectFolder.ShowDlg() == DialogResult.Cancel)
			{
				return;
			}

			//添加文件夹
			//只添加根目录下的文件
			int iStatus = 0;	//SDK调用的返回值
			
			// The folder is registered with the same root and flag as a single file.
			iStatus = axRecLib1.RecAddFiles(selectFolder.GetPath(), "\\",false);
			
			if (iStatus != 1)
			{
				return;
			}

			//在返回文件夹中，保存在光盘根目录下
			ListViewItem newItem = new ListViewItem();
			newItem.Text = selectFolder.GetPath();		//文件夹

			newItem.SubItems.Add("\\");				
			// "T" marks the row as a folder; btnDeletefile_Click turns it into true for
			// RecDeleteFiles.
			newItem.SubItems.Add("T");						

			listFile.Items.Add(newItem);
				 		
		}
		//***********************************
		//函数名：btnDeletefile_Click
		//功  能：删除文件
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnDeletefile_Click(object sender, System.EventArgs e)
		{
			if (listFile.Items.Count == 0)
			{
				return ;
			} //没有数据，不用删除
			
			if (listFile.SelectedItems.Count == 0)
			{
				return ;
			}
			// MultiSelect is off, so index 0 is the only selected row.
			string name = listFile.SelectedItems[0].Text;
			bool foldflag = false;
			if (listFile.SelectedItems[0].SubItems[2].Text == "T")
				foldflag = true;

			//执行删除
			int iStatus = -1;
			 // The control drops the entry first; the row is removed only on status 1, so list and
			 // control stay in step.
			 iStatus = axRecLib1.RecDeleteFiles(name,foldflag);
			if (iStatus != 1)
			{
				return ;
			}

			listFile.SelectedItems[0].Remove();


		}
		//***********************************
		//函数名：btnClearFile_Click
		//功  能：清除所有文件
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnClearFile_Click(object sender, System.EventArgs e)
		{
			if (listFile.Items.Count == 0)
			{
				return ;
			} //没有数据，不用删除

			//执行删除
			int iStatus = -1;	//SDK调用的返回值
			// The list is emptied only after the control reports 1; on any other status both keep
			// their entries.
			iStatus = axRecLib1.RecClearFiles();

			if (iStatus != 1)
			{
				return ;
			}

			//清空显示
			listFile.Items.Clear();
		}
		//***********************************
		//函数名：btnWriteDataCD_Click
		//功  能：刻录数据CD
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnWriteDataCD_Click(object sender, System.EventArgs e)
		{

			if (listFile.Items.Count == 0)
			{
				return; 
			}
			// A second click while a burn is still running starts no second burn on the same control.
			if (burnThread != null && burnThread.IsAlive)
			{
				return;
			}
			// No paths are copied from the list here, because the files to burn are already held
			// by the control.
			burnThread = new Thread(new ThreadStart(BurningThread));
			burnThread.IsBackground = true;
			burnThread.Start();
		}

		private void BurningThread()
		{
			int iStatus = 0;
			// The control is passed by ref; the write runs only when the disc check returns true.
			if (Interface.JudgeDisc(ref axRecLib1) == true)
			{
				//进入刻录流程
				//1、先写数据：将之前以Add方式添加文件的数据，按照指定格式，写入光盘；
				iStatus = axRecLib1.RecWriteDataCDEx(@"TestCD",false, false, false, true);
			}
		
			//2、关闭刻录
			iStatus = axRecLib1.RecWriteClose();
		}

		//***********************************
		//函数名：btnStopWrite_Click
		//功  能：停止刻录
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnStopWrite_Click(object sender, System.EventArgs e)
		{
			//停止写光盘行为
			int iStatus = 0;
			// Runs on the UI thread while the burn thread may still be inside RecWriteDataCDEx on
			// the same control.
			iStatus = axRecLib1.RecStopWrite();
		}

		private void FrmRecordDataCD_Closed(object sender, System.EventArgs e)
		{
			//关闭对话框，清空文件
			int iStatus = 0;
			// Empties the control's file set when the form closes, matching the list that closes
			// with it.
			iStatus = axRecLib1.RecClearFiles();
		}
	}
}
