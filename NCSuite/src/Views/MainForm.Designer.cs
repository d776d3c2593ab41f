namespace NCSuite.Views
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ncTree = new NCSuite.Views.NCTree();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMachine = new System.Windows.Forms.TabPage();
            this.lblRunMode = new System.Windows.Forms.Label();
            this.lblRunStatus = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstAlarms = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lstAxes = new System.Windows.Forms.ListBox();
            this.chkActivatePLC = new System.Windows.Forms.CheckBox();
            this.tabPrograms = new System.Windows.Forms.TabPage();
            this.programView = new NCSuite.Views.ProgramView();
            this.tabVariables = new System.Windows.Forms.TabPage();
            this.variableView = new NCSuite.Views.VariableView();
            this.tabParameters = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSection = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSubsection = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numAxis = new System.Windows.Forms.NumericUpDown();
            this.readParameter = new System.Windows.Forms.Button();
            this.lblParameterValue = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabMachine.SuspendLayout();
            this.tabPrograms.SuspendLayout();
            this.tabVariables.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // ncTree
            // 
            this.ncTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.ncTree.Location = new System.Drawing.Point(0, 0);
            this.ncTree.Name = "ncTree";
            this.ncTree.Size = new System.Drawing.Size(199, 480);
            this.ncTree.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabMachine);
            this.tabControl.Controls.Add(this.tabPrograms);
            this.tabControl.Controls.Add(this.tabVariables);
            this.tabControl.Controls.Add(this.tabParameters);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(199, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(425, 480);
            this.tabControl.TabIndex = 1;
            // 
            // tabMachine
            // 
            this.tabMachine.Controls.Add(this.lblRunMode);
            this.tabMachine.Controls.Add(this.lblRunStatus);
            this.tabMachine.Controls.Add(this.lblVersion);
            this.tabMachine.Controls.Add(this.label1);
            this.tabMachine.Controls.Add(this.lstAlarms);
            this.tabMachine.Controls.Add(this.label2);
            this.tabMachine.Controls.Add(this.lstAxes);
            this.tabMachine.Controls.Add(this.chkActivatePLC);
            this.tabMachine.Location = new System.Drawing.Point(4, 22);
            this.tabMachine.Name = "tabMachine";
            this.tabMachine.Size = new System.Drawing.Size(417, 454);
            this.tabMachine.TabIndex = 0;
            this.tabMachine.Text = "Machine";
            // 
            // lblRunMode
            // 
            this.lblRunMode.Location = new System.Drawing.Point(6, 6);
            this.lblRunMode.Name = "lblRunMode";
            this.lblRunMode.Size = new System.Drawing.Size(200, 20);
            this.lblRunMode.TabIndex = 0;
            this.lblRunMode.Text = "Run mode:";
            // 
            // lblRunStatus
            // 
            this.lblRunStatus.Location = new System.Drawing.Point(210, 6);
            this.lblRunStatus.Name = "lblRunStatus";
            this.lblRunStatus.Size = new System.Drawing.Size(200, 20);
            this.lblRunStatus.TabIndex = 1;
            this.lblRunStatus.Text = "Run status:";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(6, 30);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(404, 64);
            this.lblVersion.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Alarms";
            // 
            // lstAlarms
            // 
            this.lstAlarms.Location = new System.Drawing.Point(6, 114);
            this.lstAlarms.Name = "lstAlarms";
            this.lstAlarms.Size = new System.Drawing.Size(404, 95);
            this.lstAlarms.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Axes";
            // 
            // lstAxes
            // 
            this.lstAxes.Location = new System.Drawing.Point(6, 232);
            this.lstAxes.Name = "lstAxes";
            this.lstAxes.Size = new System.Drawing.Size(404, 134);
            this.lstAxes.TabIndex = 6;
            // 
            // chkActivatePLC
            // 
            this.chkActivatePLC.AutoSize = true;
            this.chkActivatePLC.Location = new System.Drawing.Point(6, 376);
            this.chkActivatePLC.Name = "chkActivatePLC";
            this.chkActivatePLC.Size = new System.Drawing.Size(89, 17);
            this.chkActivatePLC.TabIndex = 7;
            this.chkActivatePLC.Text = "Activate PLC";
            this.chkActivatePLC.UseVisualStyleBackColor = true;
            this.chkActivatePLC.CheckedChanged += new System.EventHandler(this.chkActivatePLC_CheckedChanged);
            // 
            // tabPrograms
            // 
            this.tabPrograms.Controls.Add(this.programView);
            this.tabPrograms.Location = new System.Drawing.Point(4, 22);
            this.tabPrograms.Name = "tabPrograms";
            this.tabPrograms.Size = new System.Drawing.Size(417, 454);
            this.tabPrograms.TabIndex = 1;
            this.tabPrograms.Text = "Programs";
            // 
            // programView
            // 
            this.programView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programView.Location = new System.Drawing.Point(0, 0);
            this.programView.Name = "programView";
            this.programView.Size = new System.Drawing.Size(417, 454);
            this.programView.TabIndex = 0;
            // 
            // tabVariables
            // 
            this.tabVariables.Controls.Add(this.variableView);
            this.tabVariables.Location = new System.Drawing.Point(4, 22);
            this.tabVariables.Name = "tabVariables";
            this.tabVariables.Size = new System.Drawing.Size(417, 454);
            this.tabVariables.TabIndex = 2;
            this.tabVariables.Text = "Variables";
            // 
            // variableView
            // 
            this.variableView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variableView.Location = new System.Drawing.Point(0, 0);
            this.variableView.Name = "variableView";
            this.variableView.Size = new System.Drawing.Size(417, 454);
            this.variableView.TabIndex = 0;
            // 
            // tabParameters
            // 
            this.tabParameters.Controls.Add(this.label3);
            this.tabParameters.Controls.Add(this.cmbSection);
            this.tabParameters.Controls.Add(this.label4);
            this.tabParameters.Controls.Add(this.cmbSubsection);
            this.tabParameters.Controls.Add(this.label5);
            this.tabParameters.Controls.Add(this.numAxis);
            this.tabParameters.Controls.Add(this.readParameter);
            this.tabParameters.Controls.Add(this.lblParameterValue);
            this.tabParameters.Location = new System.Drawing.Point(4, 22);
            this.tabParameters.Name = "tabParameters";
            this.tabParameters.Size = new System.Drawing.Size(417, 454);
            this.tabParameters.TabIndex = 3;
            this.tabParameters.Text = "Parameters";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Section";
            // 
            // cmbSection
            // 
            this.cmbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSection.Location = new System.Drawing.Point(90, 6);
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.Size = new System.Drawing.Size(200, 21);
            this.cmbSection.TabIndex = 1;
            this.cmbSection.SelectedIndexChanged += new System.EventHandler(this.cmbSection_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Subsection";
            // 
            // cmbSubsection
            // 
            this.cmbSubsection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubsection.Location = new System.Drawing.Point(90, 33);
            this.cmbSubsection.Name = "cmbSubsection";
            this.cmbSubsection.Size = new System.Drawing.Size(200, 21);
            this.cmbSubsection.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Axis flag";
            // 
            // numAxis
            // 
            this.numAxis.Location = new System.Drawing.Point(90, 60);
            this.numAxis.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numAxis.Name = "numAxis";
            this.numAxis.Size = new System.Drawing.Size(80, 20);
            this.numAxis.TabIndex = 5;
            // 
            // readParameter
            // 
            this.readParameter.Location = new System.Drawing.Point(195, 57);
            this.readParameter.Name = "readParameter";
            this.readParameter.Size = new System.Drawing.Size(95, 25);
            this.readParameter.TabIndex = 6;
            this.readParameter.Text = "Read";
            this.readParameter.UseVisualStyleBackColor = true;
            this.readParameter.Click += new System.EventHandler(this.readParameter_Click);
            // 
            // lblParameterValue
            // 
            this.lblParameterValue.Location = new System.Drawing.Point(6, 92);
            this.lblParameterValue.Name = "lblParameterValue";
            this.lblParameterValue.Size = new System.Drawing.Size(404, 20);
            this.lblParameterValue.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 480);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ncTree);
            this.Name = "MainForm";
            this.Text = "NCSuite";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabMachine.ResumeLayout(false);
            this.tabMachine.PerformLayout();
            this.tabPrograms.ResumeLayout(false);
            this.tabVariables.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.tabParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxis)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private NCSuite.Views.NCTree ncTree;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMachine;
        private System.Windows.Forms.Label lblRunMode;
        private System.Windows.Forms.Label lblRunStatus;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstAlarms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lstAxes;
        private System.Windows.Forms.CheckBox chkActivatePLC;
        private System.Windows.Forms.TabPage tabPrograms;
        private NCSuite.Views.ProgramView programView;
        private System.Windows.Forms.TabPage tabVariables;
        private NCSuite.Views.VariableView variableView;
        private System.Windows.Forms.TabPage tabParameters;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSection;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSubsection;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numAxis;
        private System.Windows.Forms.Button readParameter;
        private System.Windows.Forms.Label lblParameterValue;
    }
}
