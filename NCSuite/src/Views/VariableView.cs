/*
 * Reads a range of the current machine's system variables (#100-#199) into a list, and writes one
 * of them and reads the range again. An index out of range or text that is not a number is
 * reported in a message box.
 */
using System;
using System.Collections.Generic;
using NCSuite.Presenters;

namespace NCSuite.Views
{
    public partial class VariableView : System.Windows.Forms.UserControl
    {
        public VariableView()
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
                lstVariables.Items.Clear();
            }
        }

        private void readVariables_Click(object sender, EventArgs e)
        {
            if (m_presenter == null)
                return;
            try
            {
                ReadVariables();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void writeVariable_Click(object sender, EventArgs e)
        {
            if (m_presenter == null)
                return;
            try
            {
                m_presenter.SetSystemVariable(int.Parse(txtIndex.Text), double.Parse(txtValue.Text));
                ReadVariables();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        void ReadVariables()
        {
            Dictionary<int, double> values = m_presenter.GetSystemVariables(int.Parse(txtStart.Text), int.Parse(txtEnd.Text));
            lstVariables.Items.Clear();
            foreach (KeyValuePair<int, double> pair in values)
                lstVariables.Items.Add(string.Format("#{0} = {1}", pair.Key, pair.Value));
        }
    }
}
