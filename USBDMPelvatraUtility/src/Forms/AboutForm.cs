/*
 * Dialog whose layout comes from designer initialization; the constructor adds no behaviour of its
 * own.
 */
using System.Windows.Forms;

namespace USBDM_Pelvatra_Utility.Forms
{
    public partial class AboutForm : Form
    {
        public AboutForm()
            : base()
        {
            InitializeComponent();
        }
    }
}
