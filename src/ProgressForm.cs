using System.Windows.Forms;

namespace FCCLookup
{
    /// <summary>
    /// Shows what a long task such as Globals.SplitFile is working on.
    /// </summary>
    public partial class ProgressForm : Form
    {
        public ProgressForm()
        {
            InitializeComponent();
        }
    }
}
