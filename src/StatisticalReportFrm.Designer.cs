using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalmeVik.GBMMS
{
    partial class StatisticalReportFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticalReportFrm));
            this.tvwReport = new System.Windows.Forms.TreeView();
            this.imgReport = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.scReport = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlParam = new System.Windows.Forms.Panel();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnSetPrint = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.scReport.Panel1.SuspendLayout();
            this.scReport.Panel2.SuspendLayout();
            this.scReport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCommand.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwReport
            // 
            this.tvwReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwReport.ImageIndex = 0;
            this.tvwReport.ImageList = this.imgReport;
            this.tvwReport.Indent = 19;
            this.tvwReport.Location = new System.Drawing.Point(0, 0);
            this.tvwReport.Name = "tvwReport";
            this.tvwReport.SelectedImageIndex = 0;
            this.tvwReport.Size = new System.Drawing.Size(181, 287);
            this.tvwReport.TabIndex = 5;
            this.tvwReport.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvwReport_AfterCollapse);
            this.tvwReport.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwReport_AfterSelect);
            this.tvwReport.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwReport_AfterExpand);
            // 
            // imgReport
            // 
            this.imgReport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgReport.ImageStream")));
            this.imgReport.TransparentColor = System.Drawing.Color.Transparent;
            this.imgReport.Images.SetKeyName(0, "");
            this.imgReport.Images.SetKeyName(1, "");
            this.imgReport.Images.SetKeyName(2, "");
            this.imgReport.Images.SetKeyName(3, "");
            this.imgReport.Images.SetKeyName(4, "");
            this.imgReport.Images.SetKeyName(5, "");
            this.imgReport.Images.SetKeyName(6, "");
            this.imgReport.Images.SetKeyName(7, "");
            this.imgReport.Images.SetKeyName(8, "OPENFOLD.ICO");
            this.imgReport.Images.SetKeyName(9, "CLSDFOLD.ICO");
            this.imgReport.Images.SetKeyName(10, "Adress.ico");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(53, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(143, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // scReport
            // 
            this.scReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scReport.Location = new System.Drawing.Point(0, 0);
            this.scReport.Name = "scReport";
            // 
            // scReport.Panel1
            // 
            this.scReport.Panel1.Controls.Add(this.tvwReport);
            // 
            // scReport.Panel2
            // 
            this.scReport.Panel2.Controls.Add(this.panel1);
            this.scReport.Size = new System.Drawing.Size(545, 287);
            this.scReport.SplitterDistance = 181;
            this.scReport.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pnlParam);
            this.panel1.Controls.Add(this.pnlCommand);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 287);
            this.panel1.TabIndex = 13;
            // 
            // pnlParam
            // 
            this.pnlParam.AutoScroll = true;
            this.pnlParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParam.Location = new System.Drawing.Point(0, 0);
            this.pnlParam.Name = "pnlParam";
            this.pnlParam.Size = new System.Drawing.Size(356, 217);
            this.pnlParam.TabIndex = 12;
            this.pnlParam.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlParam_Paint);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.btnSetPrint);
            this.pnlCommand.Controls.Add(this.panel2);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 217);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(356, 66);
            this.pnlCommand.TabIndex = 11;
            // 
            // btnSetPrint
            // 
            this.btnSetPrint.Location = new System.Drawing.Point(24, 6);
            this.btnSetPrint.Name = "btnSetPrint";
            this.btnSetPrint.Size = new System.Drawing.Size(79, 23);
            this.btnSetPrint.TabIndex = 11;
            this.btnSetPrint.Text = "默认打印机";
            this.btnSetPrint.UseVisualStyleBackColor = true;
            this.btnSetPrint.Click += new System.EventHandler(this.btnSetPrint_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(113, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 66);
            this.panel2.TabIndex = 10;
            // 
            // printDialog
            // 
            this.printDialog.AllowPrintToFile = false;
            this.printDialog.UseEXDialog = true;
            // 
            // StatisticalReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 287);
            this.Controls.Add(this.scReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatisticalReportFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表";
            this.Resize += new System.EventHandler(this.StatisticalReportFrm_Resize);
            this.scReport.Panel1.ResumeLayout(false);
            this.scReport.Panel2.ResumeLayout(false);
            this.scReport.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlCommand.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView tvwReport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.SplitContainer scReport;
        private System.Windows.Forms.Panel pnlParam;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imgReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSetPrint;
        private System.Windows.Forms.PrintDialog printDialog;

    }
}
