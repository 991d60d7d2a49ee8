/*
 * About dialog that fills its version label from the application's product version.
 */
using System.Windows.Forms;

namespace Notes {
    public partial class about : Form {
        public about() {
            InitializeComponent();
            lblVersione.Text = "Version " + Application.ProductVersion;
        }
    }
}
