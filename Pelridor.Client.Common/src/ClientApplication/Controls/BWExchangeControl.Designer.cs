namespace Pelridor.Client.ClientApplication.Controls {

    partial class BWExchangeControl {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWExchangeControl));
            this.InitButton = new System.Windows.Forms.Button();
            this.versionLV = new System.Windows.Forms.Label();
            this.versionL = new System.Windows.Forms.Label();
            this.treeViewServer = new System.Windows.Forms.TreeView();
            this.exchangeError = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InitButton
            // 
            resources.ApplyResources(this.InitButton, "InitButton");
            this.InitButton.Name = "InitButton";
            this.InitButton.UseVisualStyleBackColor = true;
            this.InitButton.Click += new System.EventHandler(this.InitButton_Click);
            // 
            // versionLV
            // 
            resources.ApplyResources(this.versionLV, "versionLV");
            this.versionLV.Name = "versionLV";
            // 
            // versionL
            // 
            resources.ApplyResources(this.versionL, "versionL");
            this.versionL.Name = "versionL";
            // 
            // treeViewServer
            // 
            resources.ApplyResources(this.treeViewServer, "treeViewServer");
            this.treeViewServer.CheckBoxes = true;
            this.treeViewServer.Name = "treeViewServer";
            this.treeViewServer.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewServer_AfterCheck);
            // 
            // exchangeError
            // 
            resources.ApplyResources(this.exchangeError, "exchangeError");
            this.exchangeError.ForeColor = System.Drawing.Color.Red;
            this.exchangeError.Name = "exchangeError";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.exchangeError);
            this.groupBox1.Controls.Add(this.treeViewServer);
            this.groupBox1.Controls.Add(this.InitButton);
            this.groupBox1.Controls.Add(this.versionLV);
            this.groupBox1.Controls.Add(this.versionL);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // BWExchangeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Name = "BWExchangeControl";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button InitButton;
        private System.Windows.Forms.Label versionLV;
        private System.Windows.Forms.Label versionL;
        private System.Windows.Forms.TreeView treeViewServer;
        public System.Windows.Forms.Label exchangeError;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
