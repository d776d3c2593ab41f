/*
 * Shows the machines reported by the presenter as a tree, and turns a click on a machine into a
 * change of the presenter's current machine. Assigning Presenter builds the tree: a root node with
 * one child per drive name, and each child is tagged with a number parsed from its name. Selecting
 * a child writes that number to Presenter.CurrentNC, which raises the presenter's change event for
 * the other views.
 */
using NCSuite.Presenters;

namespace NCSuite.Views
{
    class NCTree : System.Windows.Forms.UserControl
    {
        public NCTree()
        {
            InitializeComponent();
            driveTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(driveTree_AfterSelect);
        }

        void driveTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The root node has no tag, so selecting it changes nothing; only drive nodes carry a
            // machine number.
            object tag = e.Node.Tag;
            if (tag == null)
                return;
            int nc = (int)tag;
            SelectNC(nc);
        }

        void SelectNC(int nc)
        {
            Presenter.CurrentNC = nc;
        }


        NCPresenter m_presenter;

        internal NCPresenter Presenter
        {
            get { return m_presenter; }
            // Setting the presenter triggers the tree build, so Presenter must be assigned before
            // any node can be selected.
            set
            {
                m_presenter = value;
                Initialize();
            }
        }


        public void Initialize()
        {
            System.Windows.Forms.TreeNode root = new System.Windows.Forms.TreeNode("NC Machines");
            driveTree.Nodes.Add(root);
            this.Root = root;
            string[] drives = this.Presenter.GetDrives();
            foreach (string drive in drives)
            {
                System.Windows.Forms.TreeNode driveNode = new System.Windows.Forms.TreeNode(drive);
                // Takes the two characters at index 1 and 2 as the machine number, so a name with
                // "03" there gets tag 3. int.Parse throws if those characters are not digits, and
                // Substring throws on a name shorter than three characters.
                driveNode.Tag = int.Parse(drive.Substring(1,2));
                Root.Nodes.Add(driveNode);
            }
            root.ExpandAll();
        }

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

        System.Windows.Forms.TreeNode Root { get; set; }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.driveTree = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // driveTree
            // 
            this.driveTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.driveTree.HideSelection = false;
            this.driveTree.Location = new System.Drawing.Point(0, 49);
            this.driveTree.Name = "driveTree";
            this.driveTree.Size = new System.Drawing.Size(199, 227);
            this.driveTree.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 46);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NCTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.driveTree);
            this.Name = "NCTree";
            this.Size = new System.Drawing.Size(199, 276);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView driveTree;
        private System.Windows.Forms.Label label1;
        #endregion
    }
}
