/*
 * Shows the fixed, read-only usage text set in the designer.
 */
using System.Windows.Forms;

namespace QQShare
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }
    }
}
