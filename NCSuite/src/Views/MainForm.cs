/*
 * The main window: the machine tree on the left and, on the right, tabs for the chosen machine's
 * status, programs, system variables and parameters. One presenter serves every view. The tree
 * gets it at load; the other views get it when a machine is picked, through NCChanged, since
 * until then no machine is chosen.
 */
using System;
using Melvirix.CNC;
using NCSuite.Presenters;

namespace NCSuite.Views
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        NCPresenter m_presenter = new NCPresenter();

        public MainForm()
        {
            InitializeComponent();
            cmbSection.Items.AddRange(Enum.GetNames(typeof(Section)));
            m_presenter.NCChanged += new EventHandler(presenter_NCChanged);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (!m_presenter.IsAPISupported)
            {
                System.Windows.Forms.MessageBox.Show("The NC API is not available.");
                Close();
                return;
            }
            ncTree.Presenter = m_presenter;
        }

        void presenter_NCChanged(object sender, EventArgs e)
        {
            // The presenter has already said why a machine cannot be reached.
            if (m_presenter.GetMachine() == null)
                return;
            programView.Presenter = m_presenter;
            variableView.Presenter = m_presenter;

            lblRunMode.Text = "Run mode: " + m_presenter.RunMode;
            lblRunStatus.Text = "Run status: " + m_presenter.RunStatus;
            chkActivatePLC.Checked = m_presenter.GetMachine().Operation.PLCRunning;
            VersionInfo version = m_presenter.GetVersionInfo();
            lblVersion.Text = string.Format("NC: {0}\r\nPLC: {1}\r\nOS: {2}\r\nHMI: {3}",
                version.NCVersion, version.PLCVersion, version.OSVersion, version.HMIVersion);

            lstAlarms.Items.Clear();
            foreach (AlarmMessage alarm in m_presenter.GetAlarms())
                lstAlarms.Items.Add(alarm.ToString());

            lstAxes.Items.Clear();
            foreach (Axis axis in m_presenter.GetAxes())
                lstAxes.Items.Add(string.Format("{0}  {1}  {2}", axis.Name, axis.AxisType, axis.Positions.Machine));
        }

        private void chkActivatePLC_CheckedChanged(object sender, EventArgs e)
        {
            if (m_presenter.GetMachine() != null)
                m_presenter.ActivatePLC(chkActivatePLC.Checked);
        }

        private void cmbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSubsection.Items.Clear();
            cmbSubsection.Items.AddRange(m_presenter.GetSubsectionNames(SelectedSection));
        }

        private void readParameter_Click(object sender, EventArgs e)
        {
            if (cmbSubsection.SelectedItem == null || m_presenter.GetMachine() == null)
                return;
            Melvirix.CNC.ParameterTables.SubsectionInfo info = m_presenter.GetSubsectionInfo(SelectedSection, (string)cmbSubsection.SelectedItem);
            lblParameterValue.Text = m_presenter.GetParameterValue(SelectedSection, info, (int)numAxis.Value);
        }

        Section SelectedSection
        {
            get { return (Section)Enum.Parse(typeof(Section), (string)cmbSection.SelectedItem); }
        }
    }
}
