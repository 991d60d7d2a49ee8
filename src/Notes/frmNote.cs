/*
 * Shows one Nota in a window and rebuilds a Nota from the window on demand. The constructor copies
 * the note into controls and fields; unaNota reads position, size, texts and colours back from the
 * window and the reminder from _Promemoria and _OrarioPromemoria. promemoria_Changed keeps those
 * two fields in step with the checkbox and picker, and each activation pushes them back onto the
 * controls through MostraPromemoria.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Notes {
    public partial class frmNote : Form {
        public int _ID;
        public bool _Promemoria;
        public DateTime _OrarioPromemoria;
        DateTime _DataOra;

        /// <summary>
        /// costruttore che riceve la nota da mostrare
        /// </summary>
        public frmNote(Nota n) {
            InitializeComponent();
            _ID = n.ID;
            _DataOra = n.DataOra;
            _Promemoria = n.Promemoria;
            _OrarioPromemoria = n.OrarioPromemoria;
            this.Location = new Point(n.Xpos, n.Ypos);
            this.Size = new Size(n.Larghezza, n.Altezza);
            txtOggetto.Text = n.Oggetto;
            txtTesto.Text = n.Testo;
            this.BackColor = txtOggetto.BackColor = txtTesto.BackColor = n.ColoreSfondo;
            this.ForeColor = txtOggetto.ForeColor = txtTesto.ForeColor = n.ColoreTesto;
            this.Opacity = n.Opacita;
            MostraPromemoria();
        }

        /// <summary>
        /// la nota come la finestra la mostra ora
        /// </summary>
        public Nota unaNota {
            get {
                return new Nota(_ID, this.Left, this.Top, this.Height, this.Width, txtOggetto.Text, txtTesto.Text,
                    _DataOra, txtTesto.BackColor, txtTesto.ForeColor, this.Opacity, _Promemoria, _OrarioPromemoria);
            }
        }

        /// <summary>
        /// riporta sui controlli il promemoria, che la finestra reminder puo' aver cambiato
        /// </summary>
        private void MostraPromemoria() {
            // Copies the fields to locals first because setting the picker or checkbox fires
            // promemoria_Changed, which overwrites them; the final two assignments restore the
            // saved values.
            bool promemoria = _Promemoria;
            DateTime orario = _OrarioPromemoria;
            // The picker throws outside MinDate..MaxDate, so such a time stays in the field but is
            // not shown.
            if (orario >= dtOrarioPromemoria.MinDate && orario <= dtOrarioPromemoria.MaxDate) {
                dtOrarioPromemoria.Value = orario;
            }
            chkPromemoria.Checked = promemoria;
            _Promemoria = promemoria;
            _OrarioPromemoria = orario;
        }

        private void frmNote_Activated(object sender, EventArgs e) {
            MostraPromemoria();
        }

        private void promemoria_Changed(object sender, EventArgs e) {
            _Promemoria = chkPromemoria.Checked;
            if (_Promemoria) {
                _OrarioPromemoria = dtOrarioPromemoria.Value;
            }
        }
    }
}
