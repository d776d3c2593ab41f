/*
 * Drives the NC presenter and its WinForms views the way a user would: selecting tree nodes,
 * typing into text boxes and clicking buttons. Each test then checks the displayed text and also
 * reads the machine state back through a fresh NCMachine or the presenter. Controls are found by
 * their designer names, so renaming a control in a view breaks the matching test. Machine folders
 * are created under Root before a view is built, because the tree's machine list is asserted as
 * soon as the presenter is attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Melvirix.CNC;
using Melvirix.CNC.ParameterTables;
using NCSuite.Presenters;
using NCSuite.Views;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's presenter and views against the stand-in; no test opens a message box.
    /// </summary>
    public class NCSuiteTests : ControllerFixture
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test starts with its own
        /// presenter and no NCChanged subscribers from other tests.
        /// </summary>
        readonly NCPresenter m_presenter = new NCPresenter();

        /// <summary>
        /// Searches nested children too and uses Single, so it throws if no control or more than
        /// one control has the name; the cast throws if the control is of another type.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SelectingAMachineNodeMakesItCurrent()
        {
            // A second folder next to M01 makes the tree show two machine nodes.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Root, "M02"));
            NCTree tree = new NCTree();
            tree.Presenter = m_presenter;
            // Counts NCChanged raises; one selection must raise the event exactly once.
            int changes = 0;
            m_presenter.NCChanged += (sender, e) => changes++;

            TreeView view = tree.Controls.OfType<TreeView>().Single();
            Assert.Equal(new[] { "M01:", "M02:" }, view.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            view.SelectedNode = view.Nodes[0].Nodes[1];
            // Child node index 1 corresponds to machine number 2.
            Assert.Equal(2, m_presenter.CurrentNC);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void MainWindowShowsTheChosenMachinesStatus()
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Root, "M02"));
            // Only M02 gets this parameter file, so the PLC box is expected to be checked for
            // machine 2.
            System.IO.File.WriteAllText(System.IO.Path.Combine(Root, "M02", "params.txt"), "35 221 0 0\n"); // PLC running
            using (MainForm form = new MainForm())
            {
                form.Show();
                TreeView view = Find<TreeView>(form, "driveTree");
                Assert.Equal("M01:", view.Nodes[0].Nodes[0].Text);

                view.SelectedNode = view.Nodes[0].Nodes[1];
                Assert.True(Find<CheckBox>(form, "chkActivatePLC").Checked);
                // Switching back to M01 checks that the labels and lists refresh for the newly
                // selected machine.
                view.SelectedNode = view.Nodes[0].Nodes[0];
                Assert.Equal("Run mode: MDI", Find<Label>(form, "lblRunMode").Text);
                Assert.Equal("Run status: AUT", Find<Label>(form, "lblRunStatus").Text);
                Assert.Equal("S02 Servo alarm [0052 Y 0]", Find<ListBox>(form, "lstAlarms").Items[1]);
                Assert.Equal(4, Find<ListBox>(form, "lstAxes").Items.Count);

                // Ticking the box must write through to machine 1, which a newly created
                // NCMachine(1) then reads back.
                Find<CheckBox>(form, "chkActivatePLC").Checked = true;
                Assert.True(new NCMachine(1).Operation.PLCRunning);
            }
        }

        [Fact]
        public void WithoutAControllerRootTheAPIIsNotSupported()
        {
            Assert.True(m_presenter.IsAPISupported);
            // The presenter reports support only while this variable is set.
            Environment.SetEnvironmentVariable("NCAPI32_ROOT", null);
            Assert.False(m_presenter.IsAPISupported);
        }

        [Fact]
        public void ProgramViewListsProgramsAndLoadsTheSelectedOne()
        {
            m_presenter.CurrentNC = 1;
            using (Form form = new Form())
            {
                ProgramView view = new ProgramView();
                form.Controls.Add(view);
                form.Show();
                // The presenter is attached after the form is shown, and the combo box is expected
                // to be filled from that assignment.
                view.Presenter = m_presenter;

                ComboBox programs = Find<ComboBox>(view, "cmbProgram");
                Assert.Equal(new[] { "O100", "O200" }, programs.Items.Cast<string>());
                // Index 1 selects O200, whose text and location the click then loads.
                programs.SelectedIndex = 1;
                Find<Button>(view, "loadProgram").PerformClick();
                Assert.Equal("O200\nM30\n", Find<TextBox>(view, "txtProgram").Text);
                Assert.Equal(@"M01:\PRG\USER\O200", Find<Label>(view, "lblProgramLocation").Text);
            }
        }

        [Fact]
        public void VariableViewReadsARangeAndWritesOne()
        {
            m_presenter.CurrentNC = 1;
            using (Form form = new Form())
            {
                VariableView view = new VariableView();
                form.Controls.Add(view);
                form.Show();
                view.Presenter = m_presenter;

                Find<TextBox>(view, "txtStart").Text = "101";
                Find<TextBox>(view, "txtEnd").Text = "103";
                Find<Button>(view, "readVariables").PerformClick();
                ListBox values = Find<ListBox>(view, "lstVariables");
                // 2.5 is concatenated with current-culture formatting, so the expectation matches
                // the view's decimal separator; #103 has no stored value and reads as 0.
                Assert.Equal(new[] { "#101 = " + 2.5, "#102 = 3", "#103 = 0" }, values.Items.Cast<string>());

                Find<TextBox>(view, "txtIndex").Text = "103";
                Find<TextBox>(view, "txtValue").Text = "7";
                Find<Button>(view, "writeVariable").PerformClick();
                // The write replaces the third entry in place instead of appending a new line.
                Assert.Equal("#103 = 7", values.Items[2]);
                // Confirms that the value reached the machine and not only the list.
                Assert.Equal(7, new NCMachine(1).Variables.System[103]);
            }
        }

        [Fact]
        public void SubsectionNamesAreTheSectionTablesFields()
        {
            string[] names = m_presenter.GetSubsectionNames(Section.SW_CFG);
            Assert.Contains("NC_VER", names);
            Assert.Contains("HMI_VER", names);
            Assert.Contains("UNIT_TYP", m_presenter.GetSubsectionNames(Section.MON_SP));
            Assert.Contains("SALIM1", m_presenter.GetSubsectionNames(Section.MPRM_SP_SPC));
            // A section without subsection fields yields an empty array, not null.
            Assert.Empty(m_presenter.GetSubsectionNames(Section.MACVAR));
            // Same requires the very static field object, not an equal copy.
            Assert.Same(SW_CFG_SubSection.NC_VER, m_presenter.GetSubsectionInfo(Section.SW_CFG, "NC_VER"));
        }

        [Fact]
        public void ParameterValuesAreReadByTheirDataType()
        {
            m_presenter.CurrentNC = 1;
            Assert.Equal("3", m_presenter.GetParameterValue(Section.SYSINF_COM, SYSINF_COM_SubSection.NC_AXIS, 0));
            Assert.Equal("3", m_presenter.GetParameterValue(Section.EXEC_STS, EXEC_STS_SubSection.NC_RUN_MODE, 0));
            Assert.Equal("77", m_presenter.GetParameterValue(Section.RUNTIME, RUNTIME_SubSection.PROCESS_TIME, 0));
            // Index 2 is the third axis, and the expected text uses current-culture formatting.
            Assert.Equal((-3.25).ToString(), m_presenter.GetParameterValue(Section.COUNTER, COUNTER_SubSection.POS_MCH, 2));
            Assert.Equal("NC-1", m_presenter.GetParameterValue(Section.SW_CFG, SW_CFG_SubSection.NC_VER, 0));
            Assert.Equal("Y", m_presenter.GetParameterValue(Section.AXISPRM, AXISPRM_SubSection.NAME, 2));
            // Written by raw subsection number 54, then read through TIMEOUT; the test relies on
            // both naming the same value.
            m_presenter.GetMachine().WriteParameterShort(Section.UPRM_ETHER, 54, 30, false);
            Assert.Equal("30", m_presenter.GetParameterValue(Section.UPRM_ETHER, UPRM_ETHER_SubSection.TIMEOUT, 0));

            m_presenter.GetMachine().WriteParameterString(Section.SW_CFG, SW_CFG_SubSection.LADFILE_NOS.SubsectionNumber, "none", false);
            // A value that cannot be read comes back as a placeholder string instead of an
            // exception.
            Assert.Equal("[read error]", m_presenter.GetParameterValue(Section.SW_CFG, SW_CFG_SubSection.LADFILE_NOS, 0));
            m_presenter.GetMachine().WriteParameterString(Section.F_MODAL, 2, "none", false); // manual feedrate
            // The test expects a bad F_MODAL entry to make even an unrelated SW_CFG read return
            // the same placeholder.
            Assert.Equal("[read error]", m_presenter.GetParameterValue(Section.SW_CFG, SW_CFG_SubSection.NC_VER, 0));
        }
    }
}
