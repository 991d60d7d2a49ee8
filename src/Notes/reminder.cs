/*
 * Shows the notes whose reminder has expired and lets the user act on them. The note list is
 * handed over at construction. On load it is copied into a string-typed DataTable of ID, Subject
 * and Expired, which is bound to the grid. Each button reads the hidden ID cell of the selected
 * row and searches Owner.OwnedForms for the frmNote with the same _ID. It then clears or
 * reschedules that window's reminder and drops its row from the grid, so Owner must be set before
 * any button is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Media;

namespace Notes
{
    public partial class reminder : Form
    {
        /// <summary>
        /// Starts as an empty list, so the parameterless constructor shows a grid with no rows and
        /// the title "You have 0 reminders !".
        /// </summary>
        private ListaNote leNoteScadute = new ListaNote();

        #region COSTRUTTORI

        public reminder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// costruttore che riceve le note con promemoria
        /// scaduto
        /// </summary>
        /// <param name="leNoteScadute"></param>
        public reminder(ListaNote leNoteScadute)
        {
            // Only stored here; the list is read later in reminder_Load, when the form is first
            // shown.
            this.leNoteScadute = leNoteScadute;
            InitializeComponent();
        }

        #endregion COSTRUTTORI

        #region MANDO IN VISUALIZZAZIONE IL FORM

        /// <summary>
        /// Metodo che carica il form di promemoria
        /// </summary>
        private void reminder_Load(object sender, EventArgs e)
        {
            // With three expired notes the title reads "You have 3 reminders !".
            this.Text = "You have " + leNoteScadute.NumeroNote().ToString() + " reminders !";
            // Column names must match the designer columns' DataPropertyName values and the
            // Cells["ID"] lookups in the buttons. ID is kept as text and parsed back to int with
            // Convert.ToInt32 whenever a row is used.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID"));
            dt.Columns["ID"].DataType = typeof(string);
            dt.Columns.Add(new DataColumn("Subject"));
            dt.Columns["Subject"].DataType = typeof(string);
            dt.Columns.Add(new DataColumn("Expired"));
            dt.Columns["Expired"].DataType = typeof(string);
            for (int i = 0; i < leNoteScadute.NumeroNote(); i++)
            {
                DataRow dr = dt.NewRow();
                dr["ID"] = leNoteScadute.SingolaNota(i).ID.ToString();
                dr["Subject"] = leNoteScadute.SingolaNota(i).Oggetto;
                // Uses the same pattern as the dtOrarioPromemoria picker: two-digit day and month,
                // four-digit year and 24-hour time.
                dr["Expired"] = leNoteScadute.SingolaNota(i).OrarioPromemoria.ToString("dd/MM/yyyy HH:mm:ss");  
                dt.Rows.Add(dr);
            }
            // Binding through a DataView fills the ID, Subject and Expired grid columns by
            // DataPropertyName. ID stays hidden because its designer column is not visible.
            DataView dv = new DataView(dt);
            myGridView.DataSource = dv;

            //suono per avviso scadenza
            try
            {
                // Play loads and plays the file on another thread. The relative path is resolved
                // against the current working directory.
                SoundPlayer audio = new SoundPlayer();
                audio.SoundLocation = System.IO.Path.Combine("sounds", "red_alert.wav");
                // A missing or unreadable sound file throws here. The empty catch lets the window
                // open silently instead.
                audio.Play();
            }
            catch
            { }
        }

        #endregion MANDO IN VISUALIZZAZIONE IL FORM

        #region BUTTONS

        #region BUTTON CLOSE

        /// <summary>
        /// The window closes only on Yes; No leaves it open with its rows unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult _risultato = MessageBox.Show("Are you sure you want to close?", "Close reminder", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (_risultato == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion BUTTON CLOSE

        #region BUTTON DELETE ALL REMINDERS

        /// <summary>
        /// Clears the reminder of the open note window whose _ID equals ID. It sets _Promemoria to
        /// false and moves the time to DateTime.MaxValue, then removes the grid rows carrying that
        /// ID. If no window matches, nothing changes.
        /// </summary>
        private void DoDeleteReminder(int ID)
        {
            // A null Owner throws here, and the exception reaches the caller's catch, which shows
            // it in a message box.
            foreach (Form fA in Owner.OwnedForms)
            {
                if (fA is frmNote && ((frmNote)fA)._ID == ID)
                {
                    ((frmNote)fA)._Promemoria = false;
                    ((frmNote)fA)._OrarioPromemoria = DateTime.MaxValue;
                    ((frmNote)fA).Activate();
                    try
                    {
                        foreach (DataGridViewRow dgvR in myGridView.Rows)
                        {
                            // Each row's hidden ID text is converted back to int so it can be
                            // compared with the window's _ID.
                            int applyIDReminder = Convert.ToInt32(dgvR.Cells["ID"].Value.ToString());
                            if (((frmNote)fA)._ID == applyIDReminder)
                            {
                                myGridView.Rows.Remove(dgvR);
                            }
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Matches every open note window against the rows still in the grid, so a note already
        /// cleared or postponed one by one keeps what it has now. On No nothing changes.
        /// </summary>
        private void btnDeleteAllReminders_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult _risultato = MessageBox.Show("Confirm Reminder Deletion?", "Delete all reminder", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (_risultato == DialogResult.Yes)
                {
                    foreach (Form fA in Owner.OwnedForms)
                    {
                        //questo metodo viene richiamato dal reminder frm
                        //pertanto dev'essere richiamato per le sole note frm
                        if (fA is frmNote)
                        {
                            foreach (DataGridViewRow dgvR in myGridView.Rows)
                            {
                                if (Convert.ToInt32(dgvR.Cells["ID"].Value.ToString()) == ((frmNote)fA)._ID)
                                {
                                    ((frmNote)fA)._Promemoria = false;
                                    ((frmNote)fA)._OrarioPromemoria = DateTime.MaxValue;
                                    ((frmNote)fA).Activate();
                                }
                            }
                        }
                    }
                    //rimuovo la row dalla gridview dei promemoria
                    try
                    {
                        // Rows are removed from the last index down to zero, so each RemoveAt leaves
                        // the indices still to visit unchanged.
                        for (int r = myGridView.Rows.Count - 1; r >= 0; r--)
                        {
                            myGridView.Rows.RemoveAt(r);
                        }
                    }
                    catch
                    { }
                }
                // Activating the note windows brought them forward; this returns focus to the
                // reminder window.
                this.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion BUTTON DELETE ALL REMINDERS

        #region BUTTON DELETE REMINDER

        /// <summary>
        /// Handles a single reminder. SelectedRows[0] throws when no row is selected, and the outer
        /// catch reports that. MultiSelect is off, so at most one row is selected.
        /// </summary>
        private void btnDeleteReminder_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult _risultato = MessageBox.Show("Confirm Reminder Deletion?", "Delete all reminder", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (_risultato == DialogResult.Yes)
                {
                    int ApplyIDReminder = Convert.ToInt32(myGridView.SelectedRows[0].Cells["ID"].Value.ToString());
                    DoDeleteReminder(ApplyIDReminder);
                }
                this.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion BUTTON DELETE REMINDER

        #region BUTTON OPEN SELECTED NOTE

        /// <summary>
        /// Only gives focus to the matching note window and changes none of its values. If no open
        /// window has the selected ID, nothing happens.
        /// </summary>
        private void btnOpenNote_Click(object sender, EventArgs e)
        {
            try
            {
                //estraggo l'id dalla riga selezionata
                int ApplyIDReminder = Convert.ToInt32(myGridView.SelectedRows[0].Cells["ID"].Value.ToString());

                //elenco i riferimenti ai frmNote aperti
                foreach (Form fA in Owner.OwnedForms)
                {
                    //questo metodo viene richiamato dal reminder frm
                    //pertanto dev'essere richiamato per le sole note frm
                    if (fA is frmNote && ((frmNote)fA)._ID == ApplyIDReminder)
                    {
                        ((frmNote)fA).Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion BUTTON OPEN SELECTED NOTE

        #region BUTTON POSTPONE

        /// <summary>
        /// Sets the matching window's reminder time to the picker value and leaves _Promemoria
        /// unchanged. The row then leaves the grid, because the note is no longer listed as overdue
        /// here.
        /// </summary>
        private void btnPostponi_Click(object sender, EventArgs e)
        {
            try
            {
                //estraggo l'id dalla riga selezionata
                int ApplyIDReminder = Convert.ToInt32(myGridView.SelectedRows[0].Cells["ID"].Value.ToString());
                //elenco i frmNote aperti
                foreach (Form fA in Owner.OwnedForms)
                {
                    //questo metodo viene richiamato dal reminder frm
                    //pertanto dev'essere richiamato per le sole note frm
                    if (fA is frmNote && ((frmNote)fA)._ID == ApplyIDReminder)
                    {
                        ((frmNote)fA)._OrarioPromemoria = dtOrarioPromemoria.Value;
                        ((frmNote)fA).Activate();
                        // Activating the note first and this window second keeps the reminder list
                        // in front for the next action.
                        this.Activate();

                        //rimuovo la row dalla gridview dei promemoria
                        try
                        {
                            foreach (DataGridViewRow dgvR in myGridView.Rows)
                            {
                                // Same ID parse-and-compare as in DoDeleteReminder, so rows are
                                // matched by note ID rather than by grid position.
                                int applyIDReminder = Convert.ToInt32(dgvR.Cells["ID"].Value.ToString());
                                if (((frmNote)fA)._ID == applyIDReminder)
                                {
                                    myGridView.Rows.Remove(dgvR);
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion BUTTON POSTPONE

        #endregion BUTTONS
    }
}
