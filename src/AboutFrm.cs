/*
 * Shows the about dialog. InitializeComponent builds a fixed layout, and the constructor then
 * fills it from DataBaseInfo, RegisterInfo and MakeFile. Registration decides which panel is
 * visible: a registered copy shows the read-only licensee fields, and an unregistered one shows
 * the trial notice and contact group. The archive number, state and valid date come from MakeFile
 * and fall back to a trial display when the copy is not registered. Paint draws a separator above
 * the OK button, which closes the form, and the web link opens its own text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Register ;

namespace CalmeVik.GBMMS  
{
    /// <summary>
    /// 关于程序窗口 
    /// </summary>
    public class AboutFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblGBMMS;
        private System.Windows.Forms.PictureBox picGBMMS;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox gpbRegister;
        private System.Windows.Forms.MaskedTextBox txtRegisterPhone;
        private System.Windows.Forms.TextBox txtRegisterUser;
        private System.Windows.Forms.Label lblRegisterUser;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblRegisterDrugstore;
        private System.Windows.Forms.Label lblRegisterAddress;
        private System.Windows.Forms.Label lblRegisterMailCode;
        private System.Windows.Forms.TextBox txtRegisterDrugstore;
        private System.Windows.Forms.TextBox txtRegisterAddress;
        private System.Windows.Forms.MaskedTextBox txtRegisterMailCode;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblMSN;
        private System.Windows.Forms.Label lblGiveRight;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.GroupBox gpbCalmeVik;
        private System.Windows.Forms.Label lblVerType;
        private System.Windows.Forms.Label lblSoftNo;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label txtState;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label txtNo;
        private System.Windows.Forms.Label txtDate;
        private System.Windows.Forms.LinkLabel lklCalmeVik;
        private Label lblNet;
        private PictureBox picCalmeVik;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose, not on the finalizer
            // path; the base form is disposed in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutFrm));
            this.lblGBMMS = new System.Windows.Forms.Label();
            this.picGBMMS = new System.Windows.Forms.PictureBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.gpbRegister = new System.Windows.Forms.GroupBox();
            this.picCalmeVik = new System.Windows.Forms.PictureBox();
            this.txtRegisterPhone = new System.Windows.Forms.MaskedTextBox();
            this.txtRegisterUser = new System.Windows.Forms.TextBox();
            this.lblRegisterUser = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblRegisterDrugstore = new System.Windows.Forms.Label();
            this.lblRegisterAddress = new System.Windows.Forms.Label();
            this.lblRegisterMailCode = new System.Windows.Forms.Label();
            this.txtRegisterDrugstore = new System.Windows.Forms.TextBox();
            this.txtRegisterAddress = new System.Windows.Forms.TextBox();
            this.txtRegisterMailCode = new System.Windows.Forms.MaskedTextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblMSN = new System.Windows.Forms.Label();
            this.lblGiveRight = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.gpbCalmeVik = new System.Windows.Forms.GroupBox();
            this.lklCalmeVik = new System.Windows.Forms.LinkLabel();
            this.lblNet = new System.Windows.Forms.Label();
            this.lblVerType = new System.Windows.Forms.Label();
            this.lblSoftNo = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picGBMMS)).BeginInit();
            this.gpbRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCalmeVik)).BeginInit();
            this.gpbCalmeVik.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGBMMS
            // 
            this.lblGBMMS.AutoSize = true;
            this.lblGBMMS.Font = new System.Drawing.Font("华文隶书", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGBMMS.Location = new System.Drawing.Point(103, 31);
            this.lblGBMMS.Name = "lblGBMMS";
            this.lblGBMMS.Size = new System.Drawing.Size(120, 35);
            this.lblGBMMS.TabIndex = 0;
            this.lblGBMMS.Text = "龙脑通";
            // 
            // picGBMMS
            // 
            this.picGBMMS.Image = ((System.Drawing.Image)(resources.GetObject("picGBMMS.Image")));
            this.picGBMMS.Location = new System.Drawing.Point(53, 31);
            this.picGBMMS.Name = "picGBMMS";
            this.picGBMMS.Size = new System.Drawing.Size(44, 35);
            this.picGBMMS.TabIndex = 1;
            this.picGBMMS.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(310, 339);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 355);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "版权所有：示例科技 (ExampleTech)";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(218, 41);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(67, 22);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "V2009";
            // 
            // gpbRegister
            // 
            this.gpbRegister.Controls.Add(this.picCalmeVik);
            this.gpbRegister.Controls.Add(this.txtRegisterPhone);
            this.gpbRegister.Controls.Add(this.txtRegisterUser);
            this.gpbRegister.Controls.Add(this.lblRegisterUser);
            this.gpbRegister.Controls.Add(this.lblPhone);
            this.gpbRegister.Controls.Add(this.lblRegisterDrugstore);
            this.gpbRegister.Controls.Add(this.lblRegisterAddress);
            this.gpbRegister.Controls.Add(this.lblRegisterMailCode);
            this.gpbRegister.Controls.Add(this.txtRegisterDrugstore);
            this.gpbRegister.Controls.Add(this.txtRegisterAddress);
            this.gpbRegister.Controls.Add(this.txtRegisterMailCode);
            this.gpbRegister.Location = new System.Drawing.Point(22, 167);
            this.gpbRegister.Name = "gpbRegister";
            this.gpbRegister.Size = new System.Drawing.Size(364, 189);
            this.gpbRegister.TabIndex = 29;
            this.gpbRegister.TabStop = false;
            this.gpbRegister.Text = "授权于";
            this.gpbRegister.Visible = false;
            // 
            // picCalmeVik
            // 
            this.picCalmeVik.Image = global::CalmeVik.GBMMS.Properties.Resources.CalmeVikSoft;
            this.picCalmeVik.Location = new System.Drawing.Point(185, 112);
            this.picCalmeVik.Name = "picCalmeVik";
            this.picCalmeVik.Size = new System.Drawing.Size(159, 53);
            this.picCalmeVik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCalmeVik.TabIndex = 15;
            this.picCalmeVik.TabStop = false;
            // 
            // txtRegisterPhone
            // 
            this.txtRegisterPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegisterPhone.Enabled = false;
            this.txtRegisterPhone.Location = new System.Drawing.Point(93, 144);
            this.txtRegisterPhone.Mask = "0000000000000";
            this.txtRegisterPhone.Name = "txtRegisterPhone";
            this.txtRegisterPhone.PromptChar = ' ';
            this.txtRegisterPhone.Size = new System.Drawing.Size(87, 21);
            this.txtRegisterPhone.TabIndex = 14;
            // 
            // txtRegisterUser
            // 
            this.txtRegisterUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegisterUser.Enabled = false;
            this.txtRegisterUser.Location = new System.Drawing.Point(93, 20);
            this.txtRegisterUser.MaxLength = 10;
            this.txtRegisterUser.Name = "txtRegisterUser";
            this.txtRegisterUser.Size = new System.Drawing.Size(87, 21);
            this.txtRegisterUser.TabIndex = 5;
            // 
            // lblRegisterUser
            // 
            this.lblRegisterUser.AutoSize = true;
            this.lblRegisterUser.Location = new System.Drawing.Point(18, 29);
            this.lblRegisterUser.Name = "lblRegisterUser";
            this.lblRegisterUser.Size = new System.Drawing.Size(29, 12);
            this.lblRegisterUser.TabIndex = 0;
            this.lblRegisterUser.Text = "用户";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(18, 153);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(53, 12);
            this.lblPhone.TabIndex = 13;
            this.lblPhone.Text = "联系电话";
            // 
            // lblRegisterDrugstore
            // 
            this.lblRegisterDrugstore.AutoSize = true;
            this.lblRegisterDrugstore.Location = new System.Drawing.Point(18, 60);
            this.lblRegisterDrugstore.Name = "lblRegisterDrugstore";
            this.lblRegisterDrugstore.Size = new System.Drawing.Size(53, 12);
            this.lblRegisterDrugstore.TabIndex = 1;
            this.lblRegisterDrugstore.Text = "药店名称";
            // 
            // lblRegisterAddress
            // 
            this.lblRegisterAddress.AutoSize = true;
            this.lblRegisterAddress.Location = new System.Drawing.Point(18, 91);
            this.lblRegisterAddress.Name = "lblRegisterAddress";
            this.lblRegisterAddress.Size = new System.Drawing.Size(29, 12);
            this.lblRegisterAddress.TabIndex = 2;
            this.lblRegisterAddress.Text = "地址";
            // 
            // lblRegisterMailCode
            // 
            this.lblRegisterMailCode.AutoSize = true;
            this.lblRegisterMailCode.Location = new System.Drawing.Point(18, 122);
            this.lblRegisterMailCode.Name = "lblRegisterMailCode";
            this.lblRegisterMailCode.Size = new System.Drawing.Size(29, 12);
            this.lblRegisterMailCode.TabIndex = 3;
            this.lblRegisterMailCode.Text = "邮编";
            // 
            // txtRegisterDrugstore
            // 
            this.txtRegisterDrugstore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegisterDrugstore.Enabled = false;
            this.txtRegisterDrugstore.Location = new System.Drawing.Point(93, 51);
            this.txtRegisterDrugstore.MaxLength = 30;
            this.txtRegisterDrugstore.Name = "txtRegisterDrugstore";
            this.txtRegisterDrugstore.Size = new System.Drawing.Size(251, 21);
            this.txtRegisterDrugstore.TabIndex = 6;
            // 
            // txtRegisterAddress
            // 
            this.txtRegisterAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegisterAddress.Enabled = false;
            this.txtRegisterAddress.Location = new System.Drawing.Point(93, 82);
            this.txtRegisterAddress.MaxLength = 30;
            this.txtRegisterAddress.Name = "txtRegisterAddress";
            this.txtRegisterAddress.Size = new System.Drawing.Size(251, 21);
            this.txtRegisterAddress.TabIndex = 7;
            // 
            // txtRegisterMailCode
            // 
            this.txtRegisterMailCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegisterMailCode.Enabled = false;
            this.txtRegisterMailCode.Location = new System.Drawing.Point(93, 113);
            this.txtRegisterMailCode.Mask = "000000";
            this.txtRegisterMailCode.Name = "txtRegisterMailCode";
            this.txtRegisterMailCode.PromptChar = ' ';
            this.txtRegisterMailCode.Size = new System.Drawing.Size(87, 21);
            this.txtRegisterMailCode.TabIndex = 8;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(32, 30);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(197, 12);
            this.lblEMail.TabIndex = 17;
            this.lblEMail.Text = "邮箱：  contact@exampletech.example";
            // 
            // lblMSN
            // 
            this.lblMSN.AutoSize = true;
            this.lblMSN.Location = new System.Drawing.Point(32, 56);
            this.lblMSN.Name = "lblMSN";
            this.lblMSN.Size = new System.Drawing.Size(197, 12);
            this.lblMSN.TabIndex = 18;
            this.lblMSN.Text = "MSN ：  contact@exampletech.example";
            // 
            // lblGiveRight
            // 
            this.lblGiveRight.AutoSize = true;
            this.lblGiveRight.Location = new System.Drawing.Point(51, 117);
            this.lblGiveRight.Name = "lblGiveRight";
            this.lblGiveRight.Size = new System.Drawing.Size(53, 12);
            this.lblGiveRight.TabIndex = 19;
            this.lblGiveRight.Text = "授权于：";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(107, 117);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 20;
            this.lblMsg.Text = "未注册";
            // 
            // gpbCalmeVik
            // 
            this.gpbCalmeVik.Controls.Add(this.lklCalmeVik);
            this.gpbCalmeVik.Controls.Add(this.lblNet);
            this.gpbCalmeVik.Controls.Add(this.lblEMail);
            this.gpbCalmeVik.Controls.Add(this.lblMSN);
            this.gpbCalmeVik.Location = new System.Drawing.Point(53, 147);
            this.gpbCalmeVik.Name = "gpbCalmeVik";
            this.gpbCalmeVik.Size = new System.Drawing.Size(315, 122);
            this.gpbCalmeVik.TabIndex = 22;
            this.gpbCalmeVik.TabStop = false;
            this.gpbCalmeVik.Text = "示例科技 (ExampleTech)";
            // 
            // lklCalmeVik
            // 
            this.lklCalmeVik.AutoSize = true;
            this.lklCalmeVik.Location = new System.Drawing.Point(79, 85);
            this.lklCalmeVik.Name = "lklCalmeVik";
            this.lklCalmeVik.Size = new System.Drawing.Size(101, 12);
            this.lklCalmeVik.TabIndex = 23;
            this.lklCalmeVik.TabStop = true;
            this.lklCalmeVik.Text = "www.exampletech.example";
            this.lklCalmeVik.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklCalmeVik_LinkClicked);
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(32, 85);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(41, 12);
            this.lblNet.TabIndex = 22;
            this.lblNet.Text = "网址：";
            // 
            // lblVerType
            // 
            this.lblVerType.AutoSize = true;
            this.lblVerType.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVerType.Location = new System.Drawing.Point(312, 62);
            this.lblVerType.Name = "lblVerType";
            this.lblVerType.Size = new System.Drawing.Size(76, 21);
            this.lblVerType.TabIndex = 23;
            this.lblVerType.Text = "单机版";
            // 
            // lblSoftNo
            // 
            this.lblSoftNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSoftNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblSoftNo.ForeColor = System.Drawing.Color.Navy;
            this.lblSoftNo.Location = new System.Drawing.Point(255, 5);
            this.lblSoftNo.Name = "lblSoftNo";
            this.lblSoftNo.Size = new System.Drawing.Size(133, 22);
            this.lblSoftNo.TabIndex = 24;
            this.lblSoftNo.Text = "登记号：2009SR044675";
            this.lblSoftNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(20, 300);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(41, 12);
            this.lblNo.TabIndex = 25;
            this.lblNo.Text = "档案号";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(154, 300);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 26;
            this.lblState.Text = "状态";
            // 
            // txtState
            // 
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtState.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtState.ForeColor = System.Drawing.Color.Navy;
            this.txtState.Location = new System.Drawing.Point(189, 289);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(43, 23);
            this.txtState.TabIndex = 27;
            this.txtState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(244, 300);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 28;
            this.lblDate.Text = "有效日期";
            // 
            // txtNo
            // 
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.ForeColor = System.Drawing.Color.Navy;
            this.txtNo.Location = new System.Drawing.Point(64, 289);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(84, 23);
            this.txtNo.TabIndex = 29;
            this.txtNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDate
            // 
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDate.ForeColor = System.Drawing.Color.Navy;
            this.txtDate.Location = new System.Drawing.Point(303, 289);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(88, 23);
            this.txtDate.TabIndex = 30;
            this.txtDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AboutFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 380);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.gpbRegister);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblSoftNo);
            this.Controls.Add(this.lblVerType);
            this.Controls.Add(this.gpbCalmeVik);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblGiveRight);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.picGBMMS);
            this.Controls.Add(this.lblGBMMS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于龙脑通";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AboutFrm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picGBMMS)).EndInit();
            this.gpbRegister.ResumeLayout(false);
            this.gpbRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCalmeVik)).EndInit();
            this.gpbCalmeVik.ResumeLayout(false);
            this.gpbCalmeVik.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public AboutFrm()
        {
            // InitializeComponent must run first, since every line below writes to controls it
            // creates. The version label combines both versions: Version 2009 and DBVersion 2 give
            // "V2009   < DB_V2.0 >", and the database version always carries one decimal.
            InitializeComponent();
            //初始化
            lblVersion.Text = string.Format("V{0}   < DB_V{1} >", DataBaseInfo.Version, DataBaseInfo.DBVersion.ToString("0.0"));
            lblVerType.Text = DataBaseInfo.VersionType;
            // A registered copy gets the licensee fields, which the designer left disabled so they
            // are display-only. The group is moved up from its designer position to (25, 81), into
            // the space left by the hidden contact panel.
            if (DataBaseInfo.IsRegister)
            {
                txtRegisterUser.Text = RegisterInfo.User;
                txtRegisterDrugstore.Text = RegisterInfo.Drugstore;
                txtRegisterAddress.Text = RegisterInfo.Address;
                txtRegisterMailCode.Text = RegisterInfo.MailCode;
                txtRegisterPhone.Text = RegisterInfo.Phone;
                gpbRegister.Location = new Point(25, 81);
                InitState(false);
            }
            else
            {
                lblMsg.Text = "未注册";
                InitState(true);
            }
            // The number shown comes from MakeFile. An ID shorter than 9 characters, such as the
            // empty one the installer writes, is shown as trial, and any other length is mapped
            // through ToState.
            txtNo.Text = MakeFile.ArchivesID;
            if (MakeFile.ArchivesID.Length < 9)
            {
                txtState.Text = "试用";
            }
            else
            {
                txtState.Text = ToState(MakeFile.State);
            }
            // Unregistered copies always show trial, whatever the state set above. An ID longer
            // than 9 characters is hidden: a 12-character ID shows a blank number, while one of
            // exactly 9 stays visible.
            if (!DataBaseInfo.IsRegister)
            {
                txtState.Text = "试用";
                if (MakeFile.ArchivesID.Length > 9)
                {
                    txtNo.Text = "";
                }
            }
            // An ID starting with "Z" means permanent validity only for a registered copy; every
            // other case shows MakeFile.ValidDate as stored.
            if (MakeFile.ArchivesID.IndexOf("Z") == 0)
            {
                if (DataBaseInfo.IsRegister)
                {
                    txtDate.Text = "永久";
                }
                else
                {
                    txtDate.Text = MakeFile.ValidDate;
                }
            }
            else
            {
                txtDate.Text = MakeFile.ValidDate;
            }
        }
        /// <summary>
        /// Draws an etched separator 10 pixels above the OK button: a 2-pixel white line, then a
        /// 1-pixel shadow line over it that stops 2 pixels earlier. The height follows btnOk.Top
        /// and the right ends follow the form's outer Width, so moving the button or resizing the
        /// form moves the line too.
        /// </summary>
        private void AboutFrm_Paint(object sender, PaintEventArgs e)
        {
            // The using blocks dispose both pens after each paint, since Paint runs on every
            // redraw.
            using (Pen white = new Pen(Color.White, 2))
            using (Pen shadow = new Pen(SystemColors.ButtonShadow))
            {
                e.Graphics.DrawLine(white, new Point(20, btnOk.Top - 10), new Point(this.Width - 25, btnOk.Top - 10));
                e.Graphics.DrawLine(shadow, new Point(20, btnOk.Top - 10), new Point(this.Width - 27, btnOk.Top - 10));
            }
        }
        /// <summary>
        /// 确定按钮的响应事件
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 【点击此处】
        /// </summary>
        private void lnkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                RegisterCodeFrm frm = new RegisterCodeFrm();
                frm.Show();
                this.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 初始化状态信息
        /// </summary>
        /// <param name="visible">授权信息显示状态</param>
        private void InitState(bool visible)
        {
            // Passing true gives the unregistered layout, with the trial notice and contact
            // details shown and the licensee group hidden. Passing false inverts every one of
            // these, so the two panels are never shown together.
            lblGiveRight.Visible = visible;
            lblMsg.Visible = visible;
            //供应商信息
            lblEMail.Visible = visible;
            lblMSN.Visible = visible;
            gpbCalmeVik.Visible = visible;

            gpbRegister.Visible = !visible;
        }
        /// <summary>
        /// 转化为中文状态
        /// </summary>
        /// <param name="state">状态</param>
        /// <returns>状态中文</returns>
        private string ToState(string state)
        {
            // Maps the stored English state to its Chinese label. A null or unlisted value,
            // including the "UseTry" the installer writes, falls to 其他.
            switch (state)
            {
                case "Normal": return "正常";
                case "Overdue": return "过期";
                case "Wait": return "续费";
                case "Book": return "预订";
                case "Stop": return "停用";
                case "Anomalous": return "异常";
                default: return "其他";
            }
        }

        private void lklCalmeVik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text is handed to the shell as the target, so editing the label's
            // text changes where a click goes.
            Process.Start(lklCalmeVik.Text);
        }
    }

}
