using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace WeldeTra._0
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bt_tmpOrg;
        private GroupBox NameList;
        private Button bt_tmpPres;
        private Button StartButton;
        private TextBox OutPut;
        private Button BtSelAll;
        private Button BtUSecAll;
        private Button button1;
        private TextBox DebugT;
        private CheckBox checkBox1;
        private Button TmpBorder;
        private NumericUpDown NUD_MaxStu;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 选项ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label txt1;
        private Label label1;
        private Button button2;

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
            this.bt_tmpOrg = new System.Windows.Forms.Button();
            this.NameList = new System.Windows.Forms.GroupBox();
            this.bt_tmpPres = new System.Windows.Forms.Button();
            this.StartButton = new System.Windows.Forms.Button();
            this.OutPut = new System.Windows.Forms.TextBox();
            this.BtSelAll = new System.Windows.Forms.Button();
            this.BtUSecAll = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.DebugT = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.TmpBorder = new System.Windows.Forms.Button();
            this.NUD_MaxStu = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.txt1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxStu)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_tmpOrg
            // 
            this.bt_tmpOrg.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.bt_tmpOrg.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_tmpOrg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt_tmpOrg.Location = new System.Drawing.Point(771, 922);
            this.bt_tmpOrg.Margin = new System.Windows.Forms.Padding(4);
            this.bt_tmpOrg.Name = "bt_tmpOrg";
            this.bt_tmpOrg.Size = new System.Drawing.Size(72, 72);
            this.bt_tmpOrg.TabIndex = 0;
            this.bt_tmpOrg.Text = "1";
            this.bt_tmpOrg.UseVisualStyleBackColor = false;
            this.bt_tmpOrg.Visible = false;
            // 
            // NameList
            // 
            this.NameList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NameList.Location = new System.Drawing.Point(11, 36);
            this.NameList.Margin = new System.Windows.Forms.Padding(4);
            this.NameList.Name = "NameList";
            this.NameList.Padding = new System.Windows.Forms.Padding(4);
            this.NameList.Size = new System.Drawing.Size(831, 644);
            this.NameList.TabIndex = 1;
            this.NameList.TabStop = false;
            this.NameList.Enter += new System.EventHandler(this.NameList_Enter);
            // 
            // bt_tmpPres
            // 
            this.bt_tmpPres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.bt_tmpPres.Cursor = System.Windows.Forms.Cursors.Default;
            this.bt_tmpPres.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_tmpPres.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt_tmpPres.Location = new System.Drawing.Point(690, 922);
            this.bt_tmpPres.Margin = new System.Windows.Forms.Padding(4);
            this.bt_tmpPres.Name = "bt_tmpPres";
            this.bt_tmpPres.Size = new System.Drawing.Size(72, 72);
            this.bt_tmpPres.TabIndex = 2;
            this.bt_tmpPres.Text = "1";
            this.bt_tmpPres.UseVisualStyleBackColor = false;
            this.bt_tmpPres.Visible = false;
            // 
            // StartButton
            // 
            this.StartButton.BackColor = System.Drawing.Color.LightSeaGreen;
            this.StartButton.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StartButton.Location = new System.Drawing.Point(12, 744);
            this.StartButton.Margin = new System.Windows.Forms.Padding(4);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(236, 74);
            this.StartButton.TabIndex = 3;
            this.StartButton.Text = "开始随机→";
            this.StartButton.UseVisualStyleBackColor = false;
            this.StartButton.Click += new System.EventHandler(this.RunSTURANDOM);
            // 
            // OutPut
            // 
            this.OutPut.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.OutPut.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutPut.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.OutPut.Location = new System.Drawing.Point(256, 753);
            this.OutPut.Margin = new System.Windows.Forms.Padding(4);
            this.OutPut.Name = "OutPut";
            this.OutPut.ReadOnly = true;
            this.OutPut.Size = new System.Drawing.Size(584, 53);
            this.OutPut.TabIndex = 4;
            this.OutPut.Text = "> ▽ <";
            // 
            // BtSelAll
            // 
            this.BtSelAll.Location = new System.Drawing.Point(12, 688);
            this.BtSelAll.Margin = new System.Windows.Forms.Padding(4);
            this.BtSelAll.Name = "BtSelAll";
            this.BtSelAll.Size = new System.Drawing.Size(129, 46);
            this.BtSelAll.TabIndex = 5;
            this.BtSelAll.Text = "全部选择";
            this.BtSelAll.UseVisualStyleBackColor = true;
            this.BtSelAll.Click += new System.EventHandler(this.BtSelAll_Click);
            // 
            // BtUSecAll
            // 
            this.BtUSecAll.Location = new System.Drawing.Point(150, 688);
            this.BtUSecAll.Margin = new System.Windows.Forms.Padding(4);
            this.BtUSecAll.Name = "BtUSecAll";
            this.BtUSecAll.Size = new System.Drawing.Size(129, 46);
            this.BtUSecAll.TabIndex = 6;
            this.BtUSecAll.Text = "全部取消";
            this.BtUSecAll.UseVisualStyleBackColor = true;
            this.BtUSecAll.Click += new System.EventHandler(this.BtUSecAll_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(288, 688);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 46);
            this.button1.TabIndex = 7;
            this.button1.Text = "全部反选";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DebugT
            // 
            this.DebugT.Location = new System.Drawing.Point(12, 875);
            this.DebugT.Margin = new System.Windows.Forms.Padding(4);
            this.DebugT.Name = "DebugT";
            this.DebugT.Size = new System.Drawing.Size(829, 28);
            this.DebugT.TabIndex = 8;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 826);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(106, 22);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "允许复选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // TmpBorder
            // 
            this.TmpBorder.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.TmpBorder.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmpBorder.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.TmpBorder.FlatAppearance.BorderSize = 5;
            this.TmpBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TmpBorder.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TmpBorder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TmpBorder.Location = new System.Drawing.Point(609, 922);
            this.TmpBorder.Margin = new System.Windows.Forms.Padding(15);
            this.TmpBorder.Name = "TmpBorder";
            this.TmpBorder.Size = new System.Drawing.Size(72, 72);
            this.TmpBorder.TabIndex = 10;
            this.TmpBorder.Text = "1";
            this.TmpBorder.UseVisualStyleBackColor = false;
            this.TmpBorder.Visible = false;
            // 
            // NUD_MaxStu
            // 
            this.NUD_MaxStu.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NUD_MaxStu.Location = new System.Drawing.Point(650, 692);
            this.NUD_MaxStu.Margin = new System.Windows.Forms.Padding(4);
            this.NUD_MaxStu.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NUD_MaxStu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MaxStu.Name = "NUD_MaxStu";
            this.NUD_MaxStu.Size = new System.Drawing.Size(180, 53);
            this.NUD_MaxStu.TabIndex = 11;
            this.NUD_MaxStu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MaxStu.ValueChanged += new System.EventHandler(this.NUD_MaxStu_ValueChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选项ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(858, 32);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 选项ToolStripMenuItem
            // 
            this.选项ToolStripMenuItem.Name = "选项ToolStripMenuItem";
            this.选项ToolStripMenuItem.Size = new System.Drawing.Size(58, 28);
            this.选项ToolStripMenuItem.Text = "设置";
            this.选项ToolStripMenuItem.Click += new System.EventHandler(this.newSettingForm);
            // 
            // txt1
            // 
            this.txt1.AutoSize = true;
            this.txt1.BackColor = System.Drawing.SystemColors.Control;
            this.txt1.Font = new System.Drawing.Font("宋体", 14F);
            this.txt1.ForeColor = System.Drawing.Color.Black;
            this.txt1.Location = new System.Drawing.Point(519, 704);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(124, 28);
            this.txt1.TabIndex = 13;
            this.txt1.Text = "抽取人数";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("宋体", 14F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(605, 907);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 28);
            this.label1.TabIndex = 14;
            this.label1.Text = "Lorvefen-20210925";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(150, 822);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(129, 46);
            this.button2.TabIndex = 15;
            this.button2.Text = "重置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 944);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.NUD_MaxStu);
            this.Controls.Add(this.TmpBorder);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.DebugT);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BtUSecAll);
            this.Controls.Add(this.BtSelAll);
            this.Controls.Add(this.OutPut);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.bt_tmpPres);
            this.Controls.Add(this.NameList);
            this.Controls.Add(this.bt_tmpOrg);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Lorvefen的随机学号";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxStu)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
