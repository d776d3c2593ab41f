/*
 * Lists the part programs stored on the current machine, loads a chosen one into the text box, and
 * writes the text box contents back as a new program. Initialize runs when Presenter is set and
 * again after each write, so the combo box follows the controller's program list. Each handler
 * fetches the machine from the presenter on every call instead of keeping it.
 */
using System;
using System.Collections.Generic;
using NCSuite.Presenters;

namespace NCSuite.Views
{
    public partial class ProgramView : System.Windows.Forms.UserControl
    {
        public ProgramView()
        {
            InitializeComponent();
        }

        NCPresenter m_presenter;

        internal NCPresenter Presenter
        {
            get { return m_presenter; }
            set
            {
                m_presenter = value;
                Initialize();
            }
        }


        public void Initialize()
        {
            Melvirix.CNC.NCMachine nc = m_presenter.GetMachine();
            // PLC switch 4 is set and then cleared as a pulse before the program list is read.
            nc.IO.PLC.Switches[4] = true;
            nc.IO.PLC.Switches[4] = false;

            cmbProgram.Items.Clear();

            IEnumerator<Melvirix.CNC.ProgramInfo> e = nc.Programs.All.GetEnumerator();
            while (e.MoveNext())
            {
                // Enumeration stops at the first null entry, so any programs after it are not
                // listed.
                if (e.Current == null)
                    break;
                cmbProgram.Items.Add(e.Current.Name);
            }


            // Selects the first program so Load has a valid index; an empty list leaves
            // SelectedIndex at -1, which the Load handler checks.
            if (cmbProgram.Items.Count > 0)
                cmbProgram.SelectedIndex = 0;
        }

        private void loadProgram_Click(object sender, EventArgs e)
        {
            if (cmbProgram.SelectedIndex < 0)
                return;
            Melvirix.CNC.NCMachine nc = m_presenter.GetMachine();
            string programName = cmbProgram.Items[cmbProgram.SelectedIndex].ToString();
            nc.Programs.Load(programName);
            // The text that is read comes from the loaded program's main program, joined from its
            // path and name, not from the combo box entry itself.
            string text = Melvirix.CNC.NCFile.ReadAllText(nc, nc.Programs.Current.Path + nc.Programs.Current.Main.Program);
            lblProgramLocation.Text = nc.Programs.Current.Path + nc.Programs.Current.Main.Program;
            txtProgram.Text = text;
        }

        private void writeProgram_Click(object sender, EventArgs e)
        {
            if (txtWriteFileName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter a file name");
                return;
            }
            else if (txtProgram.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Please input a G Code program in the above text box");
                return;
            }
            Melvirix.CNC.NCMachine nc = m_presenter.GetMachine();
            nc.Programs.All.Create(txtWriteFileName.Text, txtProgram.Text);
            // The new program is loaded and the list rebuilt, so its name appears in the combo
            // box.
            nc.Programs.Load(txtWriteFileName.Text);
            Initialize();
            System.Windows.Forms.MessageBox.Show("Write Complete");
        }

        private void pulseSwitch_Click(object sender, EventArgs e)
        {
            Melvirix.CNC.NCMachine nc = m_presenter.GetMachine();
            nc.IO.PLC.Switches[4] = true;
            nc.IO.PLC.Switches[4] = false;
        }


    }
}
