/*
 * Shows a grid of numbered buttons, one per student, and draws random numbers from those still
 * selected. The count comes from config.ini on load, builds StuList, and creatbts lays out the
 * buttons. Clicks, the select-all/none/invert buttons and each draw flip IsSeclected, and FreshAll
 * or per-draw loops repaint the colours from it. StartButton runs GetMtiStu, which calls Get1Stu
 * once per requested number. The settings dialog rewrites the count and rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace WeldeTra._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Number of students and buttons; replaced by the config value in Form1_Load.
        /// </summary>
        public int MaxStu = 36;
        /// <summary>
        /// Buttons per grid row.
        /// </summary>
        private const int G_max_x = 9;
        private const int G_bt_gap = 11;
        private String StrOutput = "";
        private bool IsAllowedRepeat = false;
        /// <summary>
        /// One generator kept for the form's lifetime rather than a new one per draw.
        /// </summary>
        private static readonly Random rd = new Random();
        /// <summary>
        /// Entry i belongs to the button labelled i+1, so index = number - 1 everywhere.
        /// </summary>
        Students[] StuList;
        public IniConfigHelper inifile;
        public Form1()
        {
            InitializeComponent();
        }
        public void log(String data)
        {
            DebugT.Text = data;
           
        }
        /// <summary>
        /// Fills StuList in place, so the array must already have at least max_buttons entries.
        /// Every student starts selected with the normal colour.
        /// </summary>
        private void creatbts(int max_buttons)
        {
            int i = 0;
            int xx = 0;
            int yy = -1;

            for (i = 0; i < max_buttons; i++)
            {
                // Every 9th button starts a new row; yy begins at -1 so the first row is 0.
                if (i % G_max_x == 0)
                {
                    yy++; //行号
                    xx = 0;
                }
                Button btn = new Button();
               
                btn.Text =(i+1).ToString();
                btn.Font = bt_tmpOrg.Font;
                btn.Size = bt_tmpOrg.Size;
                btn.BackColor = bt_tmpOrg.BackColor;
                // Cell pitch is size plus gap. With 72-pixel buttons and gap 11, button 11 (i=10,
                // row 1, column 1) lands at (94, 94).
                btn.Location = new Point(G_bt_gap + (xx * (bt_tmpOrg.Width + G_bt_gap)), G_bt_gap + yy * (bt_tmpOrg.Height + G_bt_gap));//x,y坐标
                btn.Click += new EventHandler(Button_Click);
                this.NameList.Controls.Add(btn);
                this.StuList[i].id = i + 1;
                this.StuList[i].selfbutton = btn;
                this.StuList[i].IsSeclected = true;
           
                xx++;
            }
           
        }
        /// <summary>
        /// Removes and disposes the buttons, but the StuList entries keep pointing at them until
        /// the array is reset or creatbts overwrites them.
        /// </summary>
        private void FreeAllBut(int max_buttons)
        {
            for (int i = 0; i< max_buttons; i++)
            {
                NameList.Controls.Remove(StuList[i].selfbutton);
                StuList[i].selfbutton.Dispose();
            }
        }
        private bool IsStuSelected(int id)
        {
            return StuList[id].IsSeclected;
        }
        /// <summary>
        /// Reads key count in section studs of ./config.ini, default 36. An empty result or any
        /// exception writes 36 back and returns it.
        /// </summary>
        String readStudsFromFile()
        {
            String buff = "";
            inifile = new IniConfigHelper();
            inifile.filePath = "./config.ini" ;
            try
            {
                buff = inifile.ReadIniData("studs", "count", "36");
                if (buff=="") { inifile.WriteIniData("studs", "count", "36"); return "36"; }
                return buff;
            }
            catch
            {
                inifile.WriteIniData("studs", "count", "36");
                 return "36";
            }

        }
        private void Form1_Load(object sender, EventArgs e)
        {
            String buff = "36";
            
            

            buff = readStudsFromFile();
            
            DebugT.Text = "值:" + buff;
            StartButton.Text = "开始随机→";
            MaxStu = int.Parse(buff);
            StuList = new Students[MaxStu];
            //创建按钮
            creatbts(MaxStu);

        }

        /// <summary>
        /// Recovers the index from the button's label, toggles its selection and repaints only that
        /// button.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            int id;
            Button new_click = sender as Button;
            // Copies the clicked number into the hidden template button's text.
            bt_tmpOrg.Text = new_click.Text; //点击触发
           id = int.Parse(new_click.Text) - 1;

            StuList[id].IsSeclected = !StuList[id].IsSeclected;
            if (StuList[id].IsSeclected)
            {
                new_click.BackColor = bt_tmpOrg.BackColor;
            }
            else
            {
                new_click.BackColor = bt_tmpPres.BackColor;
            }
        }

        private void NameList_Enter(object sender, EventArgs e)
        {

        }
        private void Fresh(int id)
        {
            if (StuList[id].IsSeclected)
            {
                StuList[id].selfbutton.BackColor = bt_tmpOrg.BackColor;
            }
            else
            {
                StuList[id].selfbutton.BackColor = bt_tmpPres.BackColor;
            }
        }
        /// <summary>
        /// Also resets FlatStyle to the template's, which clears the orange border left by earlier
        /// draws.
        /// </summary>
        private void FreshAll()
        {
            int i = 0;
            for (i = 0; i < MaxStu; i++)
            {
                if (StuList[i].IsSeclected)
                {
                    StuList[i].selfbutton.BackColor = bt_tmpOrg.BackColor;
                }
                else
                {
                    StuList[i].selfbutton.BackColor = bt_tmpPres.BackColor;
                }
                StuList[i].selfbutton.FlatStyle = this.bt_tmpOrg.FlatStyle;
            }
        }
        /// <summary>
        /// Upper bound is exclusive, as in Random.Next.
        /// </summary>
        private int Ram(int min,int max)
        {
            return rd.Next(min, max);
        }

        private int StuSelCount()
        {
            int count = 0;
            for (int i = 0; i < MaxStu; i++)
            {
                if (this.StuList[i].IsSeclected)
                    count++;
            }
            return count;
        }
        /// <summary>
        /// Lowest selected index, or 0 when none is selected.
        /// </summary>
        private int StuSelMin()
        {
            int min = MaxStu;
            for (int i = 0; i < MaxStu; i++)
            {
                if (this.StuList[i].IsSeclected)
                {
                    if (i < min)
                        min = i;
                }
                
            }
            if(min==MaxStu)
                min = 0;

            return min;
        }
        /// <summary>
        /// Highest selected index, or MaxStu-1 when none is selected.
        /// </summary>
        private int StuSelMax()
        {
            int max = -1;
            for (int i = 0; i < MaxStu; i++)
            {
                if (this.StuList[i].IsSeclected)
                {
                    if (i > max)
                        max = i;
                }
                
            }
            if (max == -1)
                max = MaxStu-1;
            return  max;
        }
        /// <summary>
        /// Returns a 1-based number, or 0 when nothing is selected. With indices 2..5 selected,
        /// min=3 and max=7, so Ram yields 3..6, which are exactly the numbers of indices 2..5.
        /// </summary>
        private int Get1Stu()
        {        
            int ram=1;
            int output;
            int  min = StuSelMin()+1;
            int max = StuSelMax()+2;
            int c = 0;
            if (StuSelCount() == 0)
                return 0;
            this.StrOutput = "";

            ram = Convert.ToInt32(NUD_MaxStu.Value);

            DebugT.Text = ram.ToString();


            // The button is disabled and greyed, then Refresh repaints before the draw.
            this.StartButton.Enabled = false;
            this.StartButton.BackColor = Color.Gray;
            this.StartButton.ForeColor = Color.White;
            this.StartButton.Text = "拼命运算中";
            this.OutPut.Text = "";
            this.Refresh();

            output = Ram(min,max);
 
            // Redraws inside the range until it hits a selected student, since unselected ones may
            // sit between the min and max.
            while (StuList[output-1].IsSeclected == false&&StuSelCount()>0)
            {
 
                output = Ram(min, max);
            }
            // Without repeats the winner is deselected, so later draws in the same round skip it.
            if (IsAllowedRepeat == false) 
            StuList[output-1].IsSeclected = false;

            // Marks the winner with the template's flat orange border until the next FreshAll.
            StuList[output-1].selfbutton.FlatStyle = TmpBorder.FlatStyle;
            StuList[output - 1].selfbutton.FlatAppearance.BorderColor = TmpBorder.FlatAppearance.BorderColor;

            DebugT.Text = c.ToString();
            this.StartButton.Text = "开始随机→";
            this.StartButton.BackColor = Color.LightSeaGreen;
            this.StartButton.ForeColor = Color.Black;
            this.StartButton.Enabled = true;
            return output;
            
           
           

        }
        /// <summary>
        /// num comes from NUD_MaxStu, limited to 1..8. Numbers are joined with a leading space
        /// before the result prefix.
        /// </summary>
        private void GetMtiStu(int num)
        {
            string output = "";

            FreshAll();
            int output1;
           
           
            for (int i = 0; i < num; i++) //人数
            {
                output1 = this.Get1Stu();
                output = output + " " + output1.ToString();
                // Repaints every button after each draw so newly deselected winners change colour.
                for (int j=0;j< MaxStu; j++)
                {
                    if (StuList[j].IsSeclected)
                    {
                        StuList[j].selfbutton.BackColor = bt_tmpOrg.BackColor;
                    }
                    else
                    {
                        StuList[j].selfbutton.BackColor = bt_tmpPres.BackColor;
                    }
                }
            }
            this.OutPut.Text = "结果:" + output;
        }

        private void RunSTURANDOM(object sender, EventArgs e)
        {

            GetMtiStu(Convert.ToInt32(NUD_MaxStu.Value));//人数
            
        }
        private void CgSelTo(bool Issec)
        {
            for (int i = 0; i < MaxStu; i++)
            {
                StuList[i].IsSeclected = Issec;
            }
            FreshAll();
        }
        private void CgSelInvert()
        {
            for (int i = 0; i < MaxStu; i++)
            {
                StuList[i].IsSeclected = !StuList[i].IsSeclected;
            }
            FreshAll();
        }
        private void BtSelAll_Click(object sender, EventArgs e)
        {
            CgSelTo(true);
        }

        private void BtUSecAll_Click(object sender, EventArgs e)
        {
            CgSelTo(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CgSelInvert();
        }

        /// <summary>
        /// Flips the flag instead of reading Checked. It matches the box only because both start
        /// unchecked/false.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            IsAllowedRepeat = !IsAllowedRepeat;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void NUD_MaxStu_ValueChanged(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Resizing to 0 first discards every old entry, so the second resize yields a fresh array
        /// of default entries.
        /// </summary>
        private void restStuds(int stucout)
        {
            Array.Resize(ref this.StuList, 0);
            Array.Resize(ref this.StuList, stucout); 
        }
        /// <summary>
        /// Clears str_stuCount before showing SetF. A non-empty value afterwards is taken as the
        /// new count, saved to the ini file, and the grid is rebuilt from the new array.
        /// </summary>
        private void newSettingForm(object sender, EventArgs e)
        {
            SetF f = new SetF();
            f.str_stuCount = "";
            f.setStuCount(MaxStu.ToString());
            f.ShowDialog();
            f.Dispose();
            if (f.str_stuCount != "")
            {
                MaxStu = int.Parse(f.str_stuCount);
                inifile.WriteIniData("studs", "count", MaxStu.ToString());
                this.FreeAllBut(this.StuList.Length);
                restStuds(MaxStu);
                this.creatbts(MaxStu);
            }
            log(MaxStu.ToString());





        }
        /// <summary>
        /// Only updates MaxStu; StuList and the buttons are not rebuilt here.
        /// </summary>
        public void SaveConfig(String studCount)
        {
            MaxStu = int.Parse(studCount);
        }

        /// <summary>
        /// Recreates all buttons at MaxStu, which marks every student selected again and drops draw
        /// borders.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.FreeAllBut(this.StuList.Length);
            
            this.creatbts(MaxStu);
        }

    }
}
