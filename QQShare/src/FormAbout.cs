/*
 * Fills the About dialog's labels with the program name and the executing assembly's version,
 * replacing the designer's placeholder text.
 */
using System.Reflection;
using System.Windows.Forms;

namespace QQShare
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            lb_softName.Text = Program.SoftName;
            lb_version.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
