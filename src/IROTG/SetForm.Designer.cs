namespace TEMPer
{
    partial class SetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.languageCbx = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.unitCbx = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.intervalTbx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.closeCbx = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.fileTypeCbx = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.filePathTbx = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.fileMaxTbx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tempUpper1Tbx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tempLower1Tbx = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.shangTbx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.xiaTbx = new System.Windows.Forms.TextBox();
            this.soundAlarmChk = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.soundPathTbx = new System.Windows.Forms.TextBox();
            this.testPlayBtn = new System.Windows.Forms.Button();
            this.sendStartChk = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.sendSmtpTbx = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.sendPortTbx = new System.Windows.Forms.TextBox();
            this.enableSSLChk = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.sendAccountTbx = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.sendPassTbx = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.reciveAccount1Tbx = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.reciveAccount2Tbx = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subjectTbx = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.contentTbx = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.workModeCbx = new System.Windows.Forms.ComboBox();
            this.workModeBtn = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.essCbx = new System.Windows.Forms.ComboBox();
            this.essBtn = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.jz1Tbx = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.jz2Tbx = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.jz3Tbx = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.jz4Tbx = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.jz5Tbx = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.jz6Tbx = new System.Windows.Forms.TextBox();
            this.calibBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.languageCbx);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.unitCbx);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.intervalTbx);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.closeCbx);
            this.tabPage1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.fileTypeCbx);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.filePathTbx);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.fileMaxTbx);
            this.tabPage2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.tempUpper1Tbx);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.tempLower1Tbx);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.shangTbx);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.xiaTbx);
            this.tabPage3.Controls.Add(this.soundAlarmChk);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.soundPathTbx);
            this.tabPage3.Controls.Add(this.testPlayBtn);
            this.tabPage3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.sendStartChk);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.sendSmtpTbx);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.sendPortTbx);
            this.tabPage4.Controls.Add(this.enableSSLChk);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.sendAccountTbx);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.sendPassTbx);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.reciveAccount1Tbx);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.reciveAccount2Tbx);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.subjectTbx);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.contentTbx);
            this.tabPage4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.workModeCbx);
            this.tabPage5.Controls.Add(this.workModeBtn);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.essCbx);
            this.tabPage5.Controls.Add(this.essBtn);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.jz1Tbx);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.jz2Tbx);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.jz3Tbx);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.jz4Tbx);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.jz5Tbx);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.jz6Tbx);
            this.tabPage5.Controls.Add(this.calibBtn);
            this.tabPage5.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // languageCbx
            // 
            this.languageCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageCbx.FormattingEnabled = true;
            this.languageCbx.Items.AddRange(new object[] {
            "中文",
            "English"});
            resources.ApplyResources(this.languageCbx, "languageCbx");
            this.languageCbx.Name = "languageCbx";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // unitCbx
            // 
            this.unitCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitCbx.FormattingEnabled = true;
            this.unitCbx.Items.AddRange(new object[] {
            "°C",
            "°F"});
            resources.ApplyResources(this.unitCbx, "unitCbx");
            this.unitCbx.Name = "unitCbx";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // intervalTbx
            // 
            resources.ApplyResources(this.intervalTbx, "intervalTbx");
            this.intervalTbx.Name = "intervalTbx";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // closeCbx
            // 
            this.closeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.closeCbx.FormattingEnabled = true;
            this.closeCbx.Items.AddRange(new object[] {
            resources.GetString("closeCbx.Items"),
            resources.GetString("closeCbx.Items1")});
            resources.ApplyResources(this.closeCbx, "closeCbx");
            this.closeCbx.Name = "closeCbx";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // fileTypeCbx
            // 
            this.fileTypeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileTypeCbx.FormattingEnabled = true;
            this.fileTypeCbx.Items.AddRange(new object[] {
            "csv",
            "txt"});
            resources.ApplyResources(this.fileTypeCbx, "fileTypeCbx");
            this.fileTypeCbx.Name = "fileTypeCbx";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // filePathTbx
            // 
            resources.ApplyResources(this.filePathTbx, "filePathTbx");
            this.filePathTbx.Name = "filePathTbx";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // fileMaxTbx
            // 
            resources.ApplyResources(this.fileMaxTbx, "fileMaxTbx");
            this.fileMaxTbx.Name = "fileMaxTbx";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tempUpper1Tbx
            // 
            resources.ApplyResources(this.tempUpper1Tbx, "tempUpper1Tbx");
            this.tempUpper1Tbx.Name = "tempUpper1Tbx";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tempLower1Tbx
            // 
            resources.ApplyResources(this.tempLower1Tbx, "tempLower1Tbx");
            this.tempLower1Tbx.Name = "tempLower1Tbx";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // shangTbx
            // 
            resources.ApplyResources(this.shangTbx, "shangTbx");
            this.shangTbx.Name = "shangTbx";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // xiaTbx
            // 
            resources.ApplyResources(this.xiaTbx, "xiaTbx");
            this.xiaTbx.Name = "xiaTbx";
            // 
            // soundAlarmChk
            // 
            this.soundAlarmChk.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.soundAlarmChk, "soundAlarmChk");
            this.soundAlarmChk.Name = "soundAlarmChk";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // soundPathTbx
            // 
            resources.ApplyResources(this.soundPathTbx, "soundPathTbx");
            this.soundPathTbx.Name = "soundPathTbx";
            // 
            // testPlayBtn
            // 
            this.testPlayBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.testPlayBtn, "testPlayBtn");
            this.testPlayBtn.Name = "testPlayBtn";
            this.testPlayBtn.Click += new System.EventHandler(this.TestPlayBtn_Click);
            // 
            // sendStartChk
            // 
            this.sendStartChk.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.sendStartChk, "sendStartChk");
            this.sendStartChk.Name = "sendStartChk";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // sendSmtpTbx
            // 
            resources.ApplyResources(this.sendSmtpTbx, "sendSmtpTbx");
            this.sendSmtpTbx.Name = "sendSmtpTbx";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // sendPortTbx
            // 
            resources.ApplyResources(this.sendPortTbx, "sendPortTbx");
            this.sendPortTbx.Name = "sendPortTbx";
            // 
            // enableSSLChk
            // 
            this.enableSSLChk.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.enableSSLChk, "enableSSLChk");
            this.enableSSLChk.Name = "enableSSLChk";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // sendAccountTbx
            // 
            resources.ApplyResources(this.sendAccountTbx, "sendAccountTbx");
            this.sendAccountTbx.Name = "sendAccountTbx";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // sendPassTbx
            // 
            this.sendPassTbx.PasswordChar = '*';
            resources.ApplyResources(this.sendPassTbx, "sendPassTbx");
            this.sendPassTbx.Name = "sendPassTbx";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // reciveAccount1Tbx
            // 
            resources.ApplyResources(this.reciveAccount1Tbx, "reciveAccount1Tbx");
            this.reciveAccount1Tbx.Name = "reciveAccount1Tbx";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // reciveAccount2Tbx
            // 
            resources.ApplyResources(this.reciveAccount2Tbx, "reciveAccount2Tbx");
            this.reciveAccount2Tbx.Name = "reciveAccount2Tbx";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subjectTbx
            // 
            resources.ApplyResources(this.subjectTbx, "subjectTbx");
            this.subjectTbx.Name = "subjectTbx";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // contentTbx
            // 
            this.contentTbx.Multiline = true;
            resources.ApplyResources(this.contentTbx, "contentTbx");
            this.contentTbx.Name = "contentTbx";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // workModeCbx
            // 
            this.workModeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workModeCbx.FormattingEnabled = true;
            resources.ApplyResources(this.workModeCbx, "workModeCbx");
            this.workModeCbx.Name = "workModeCbx";
            // 
            // workModeBtn
            // 
            this.workModeBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.workModeBtn, "workModeBtn");
            this.workModeBtn.Name = "workModeBtn";
            this.workModeBtn.Click += new System.EventHandler(this.WorkModeBtn_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // essCbx
            // 
            this.essCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.essCbx.FormattingEnabled = true;
            resources.ApplyResources(this.essCbx, "essCbx");
            this.essCbx.Name = "essCbx";
            // 
            // essBtn
            // 
            this.essBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.essBtn, "essBtn");
            this.essBtn.Name = "essBtn";
            this.essBtn.Click += new System.EventHandler(this.EssBtn_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // jz1Tbx
            // 
            resources.ApplyResources(this.jz1Tbx, "jz1Tbx");
            this.jz1Tbx.Name = "jz1Tbx";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // jz2Tbx
            // 
            resources.ApplyResources(this.jz2Tbx, "jz2Tbx");
            this.jz2Tbx.Name = "jz2Tbx";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // jz3Tbx
            // 
            resources.ApplyResources(this.jz3Tbx, "jz3Tbx");
            this.jz3Tbx.Name = "jz3Tbx";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // jz4Tbx
            // 
            resources.ApplyResources(this.jz4Tbx, "jz4Tbx");
            this.jz4Tbx.Name = "jz4Tbx";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // jz5Tbx
            // 
            resources.ApplyResources(this.jz5Tbx, "jz5Tbx");
            this.jz5Tbx.Name = "jz5Tbx";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // jz6Tbx
            // 
            resources.ApplyResources(this.jz6Tbx, "jz6Tbx");
            this.jz6Tbx.Name = "jz6Tbx";
            // 
            // calibBtn
            // 
            this.calibBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.calibBtn, "calibBtn");
            this.calibBtn.Name = "calibBtn";
            this.calibBtn.Click += new System.EventHandler(this.CalibBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.saveBtn, "saveBtn");
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // SetForm
            // 
            this.AcceptButton = this.saveBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetForm";
            this.Load += new System.EventHandler(this.SetForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox languageCbx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox unitCbx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox intervalTbx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox closeCbx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox fileTypeCbx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox filePathTbx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox fileMaxTbx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tempUpper1Tbx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tempLower1Tbx;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox shangTbx;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox xiaTbx;
        private System.Windows.Forms.CheckBox soundAlarmChk;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox soundPathTbx;
        private System.Windows.Forms.Button testPlayBtn;
        private System.Windows.Forms.CheckBox sendStartChk;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox sendSmtpTbx;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox sendPortTbx;
        private System.Windows.Forms.CheckBox enableSSLChk;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox sendAccountTbx;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox sendPassTbx;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox reciveAccount1Tbx;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox reciveAccount2Tbx;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox subjectTbx;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox contentTbx;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox workModeCbx;
        private System.Windows.Forms.Button workModeBtn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox essCbx;
        private System.Windows.Forms.Button essBtn;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox jz1Tbx;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox jz2Tbx;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox jz3Tbx;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox jz4Tbx;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox jz5Tbx;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox jz6Tbx;
        private System.Windows.Forms.Button calibBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
