namespace NCSuite.Views
{
    partial class ProgramView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.loadProgram = new System.Windows.Forms.Button();
            this.programList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.txtProgram = new System.Windows.Forms.TextBox();
            this.cmbProgram = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProgramLocation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtWriteFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.writeProgram = new System.Windows.Forms.Button();
            this.pulseSwitch = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // loadProgram
            // 
            this.loadProgram.Location = new System.Drawing.Point(292, 14);
            this.loadProgram.Name = "loadProgram";
            this.loadProgram.Size = new System.Drawing.Size(95, 33);
            this.loadProgram.TabIndex = 0;
            this.loadProgram.Text = "Load";
            this.loadProgram.UseVisualStyleBackColor = true;
            this.loadProgram.Click += new System.EventHandler(this.loadProgram_Click);
            // 
            // programList
            // 
            this.programList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.programList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.programList.Location = new System.Drawing.Point(139, 48);
            this.programList.Name = "programList";
            this.programList.Scrollable = false;
            this.programList.Size = new System.Drawing.Size(657, 61);
            this.programList.TabIndex = 1;
            this.programList.UseCompatibleStateImageBehavior = false;
            this.programList.View = System.Windows.Forms.View.Details;
            this.programList.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Program Path and Name";
            this.columnHeader1.Width = 403;
            // 
            // txtProgram
            // 
            this.txtProgram.Location = new System.Drawing.Point(0, 126);
            this.txtProgram.Multiline = true;
            this.txtProgram.Name = "txtProgram";
            this.txtProgram.Size = new System.Drawing.Size(395, 187);
            this.txtProgram.TabIndex = 2;
            // 
            // cmbProgram
            // 
            this.cmbProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProgram.FormattingEnabled = true;
            this.cmbProgram.Location = new System.Drawing.Point(0, 21);
            this.cmbProgram.Name = "cmbProgram";
            this.cmbProgram.Size = new System.Drawing.Size(210, 21);
            this.cmbProgram.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Program Select";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Program Location";
            // 
            // lblProgramLocation
            // 
            this.lblProgramLocation.AutoSize = true;
            this.lblProgramLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProgramLocation.Location = new System.Drawing.Point(98, 72);
            this.lblProgramLocation.Name = "lblProgramLocation";
            this.lblProgramLocation.Size = new System.Drawing.Size(21, 20);
            this.lblProgramLocation.TabIndex = 6;
            this.lblProgramLocation.Text = "   ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Program";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtWriteFileName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.writeProgram);
            this.groupBox1.Location = new System.Drawing.Point(2, 327);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 50);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Program Write";
            // 
            // txtWriteFileName
            // 
            this.txtWriteFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtWriteFileName.Location = new System.Drawing.Point(84, 15);
            this.txtWriteFileName.Name = "txtWriteFileName";
            this.txtWriteFileName.Size = new System.Drawing.Size(189, 26);
            this.txtWriteFileName.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "File Name";
            // 
            // writeProgram
            // 
            this.writeProgram.Location = new System.Drawing.Point(290, 11);
            this.writeProgram.Name = "writeProgram";
            this.writeProgram.Size = new System.Drawing.Size(95, 33);
            this.writeProgram.TabIndex = 9;
            this.writeProgram.Text = "Write";
            this.writeProgram.UseVisualStyleBackColor = true;
            this.writeProgram.Click += new System.EventHandler(this.writeProgram_Click);
            // 
            // pulseSwitch
            // 
            this.pulseSwitch.Location = new System.Drawing.Point(2, 385);
            this.pulseSwitch.Name = "pulseSwitch";
            this.pulseSwitch.Size = new System.Drawing.Size(150, 33);
            this.pulseSwitch.TabIndex = 10;
            this.pulseSwitch.Text = "Pulse PLC Switch 4";
            this.pulseSwitch.UseVisualStyleBackColor = true;
            this.pulseSwitch.Click += new System.EventHandler(this.pulseSwitch_Click);
            // 
            // ProgramView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pulseSwitch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.loadProgram);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblProgramLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbProgram);
            this.Controls.Add(this.txtProgram);
            this.Controls.Add(this.programList);
            this.Name = "ProgramView";
            this.Size = new System.Drawing.Size(407, 442);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button loadProgram;
        private System.Windows.Forms.ListView programList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox txtProgram;
        private System.Windows.Forms.ComboBox cmbProgram;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProgramLocation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtWriteFileName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button writeProgram;
        private System.Windows.Forms.Button pulseSwitch;
    }
}
