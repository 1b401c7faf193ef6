using System;
using System.Windows.Forms;
namespace WeldeTra._0
{
    partial class SetF
    {
        private System.ComponentModel.IContainer components = null;

        private Label label1;
        private TextBox TB_StuCount;
        private Button BtOK;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TB_StuCount = new System.Windows.Forms.TextBox();
            this.BtOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14F);
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "学生人数";
            // 
            // TB_StuCount
            // 
            this.TB_StuCount.Font = new System.Drawing.Font("宋体", 14F);
            this.TB_StuCount.Location = new System.Drawing.Point(142, 16);
            this.TB_StuCount.Margin = new System.Windows.Forms.Padding(4);
            this.TB_StuCount.Name = "TB_StuCount";
            this.TB_StuCount.Size = new System.Drawing.Size(150, 39);
            this.TB_StuCount.TabIndex = 1;
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(163, 68);
            this.BtOK.Margin = new System.Windows.Forms.Padding(4);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(129, 46);
            this.BtOK.TabIndex = 2;
            this.BtOK.Text = "确定";
            this.BtOK.UseVisualStyleBackColor = true;
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // SetF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 128);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.TB_StuCount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
