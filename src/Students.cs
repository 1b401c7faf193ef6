/*
 * Holds one student's number, button and selected flag.
 */
using System.Windows.Forms;
namespace WeldeTra._0
{
    struct Students
    {
        public int id;
        public Button selfbutton;
        public bool IsSeclected;
    }
}
