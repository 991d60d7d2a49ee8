/*
 * Shows a splash form that closes itself when its timer fires.
 */
using System.Windows.Forms;
using System.Timers;

namespace Notes {
    public partial class splash : Form {
        System.Timers.Timer t;

        public splash() {
            InitializeComponent();
        }

        public void timer_Elapsed(object source, System.Timers.ElapsedEventArgs e) {
            // The timer is stopped first so it cannot fire again while the form is closing.
            t.Enabled = false;
            this.Close();
        }
    }
}
