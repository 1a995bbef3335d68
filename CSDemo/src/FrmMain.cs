using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CSDemo
{
	/// <summary>
	/// Main window: opens the data CD and the audio CD dialogs.
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtDriver;
		private System.Windows.Forms.Button btnDataCD;
		private System.Windows.Forms.Button btnAudioCD;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmMain()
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
		//功  能：Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		//参  数：	
		//返回值  ：void
		//*******************************
		private void InitializeComponent()
		{
			this.txtDriver = new System.Windows.Forms.TextBox();
			this.btnDataCD = new System.Windows.Forms.Button();
			this.btnAudioCD = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtDriver
			// 
			this.txtDriver.Location = new System.Drawing.Point(16, 16);
			this.txtDriver.Name = "txtDriver";
			this.txtDriver.Size = new System.Drawing.Size(272, 21);
			this.txtDriver.TabIndex = 0;
			this.txtDriver.Text = "";
			// 
			// btnDataCD
			// 
			this.btnDataCD.Location = new System.Drawing.Point(16, 56);
			this.btnDataCD.Name = "btnDataCD";
			this.btnDataCD.Size = new System.Drawing.Size(128, 29);
			this.btnDataCD.TabIndex = 1;
			this.btnDataCD.Text = "刻录数据光盘";
			this.btnDataCD.Click += new System.EventHandler(this.btnDataCD_Click);
			// 
			// btnAudioCD
			// 
			this.btnAudioCD.Location = new System.Drawing.Point(160, 56);
			this.btnAudioCD.Name = "btnAudioCD";
			this.btnAudioCD.Size = new System.Drawing.Size(128, 29);
			this.btnAudioCD.TabIndex = 2;
			this.btnAudioCD.Text = "刻录音乐光盘";
			this.btnAudioCD.Click += new System.EventHandler(this.btnAudioCD_Click);
			// 
			// FrmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(304, 101);
			this.Controls.Add(this.btnAudioCD);
			this.Controls.Add(this.btnDataCD);
			this.Controls.Add(this.txtDriver);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CSDemo";
			this.ResumeLayout(false);

		}
		#endregion

		//***********************************
		//函数名：Main
		//功  能：应用程序的主入口点
		//参  数：	
		//返回值  ：void
		//*******************************
		[STAThread]
		static void Main() 
		{
			Application.Run(new FrmMain());
		}

		//***********************************
		//函数名：btnDataCD_Click
		//功  能：打开刻录数据光盘对话框
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnDataCD_Click(object sender, System.EventArgs e)
		{
			FrmRecordDataCD frmData = new FrmRecordDataCD(txtDriver.Text);
			frmData.ShowDialog();
			frmData.Dispose();
		}

		//***********************************
		//函数名：btnAudioCD_Click
		//功  能：打开刻录音乐光盘对话框
		//参  数：	In sender：object:来源；
		//			In e：EventArgs类型：颗粒；
		//返回值  ：void
		//*******************************
		private void btnAudioCD_Click(object sender, System.EventArgs e)
		{
			FrmRecordAudioCD frmAudio = new FrmRecordAudioCD();
			frmAudio.ShowDialog();
			frmAudio.Dispose();
		}
	}
}
