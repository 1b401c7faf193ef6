/*
 * Dialog for the student count: the caller prefills the box with setStuCount, and OK copies the
 * text into str_stuCount and closes.
 */
using System;
using System.Windows.Forms;
namespace WeldeTra._0
{
    public partial class SetF : Form
    {
        /// <summary>
        /// This stays empty if the dialog is closed without OK.
        /// </summary>
        public string str_stuCount = "";
        public SetF()
        {
            InitializeComponent();
        }
        public void setStuCount(String count)
        {
            TB_StuCount.Text = count;
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            str_stuCount = TB_StuCount.Text;
            this.Close();
        }
    }
}
