namespace Pelridor.Client.ClientApplication.Controls {

    partial class BWFilesControl {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWFilesControl));
            this.tabs_panelData = new System.Windows.Forms.Panel();
            this.filesTreeView = new FileBrowser2();
            this.tabs_panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs_panelData
            // 
            resources.ApplyResources(this.tabs_panelData, "tabs_panelData");
            this.tabs_panelData.Controls.Add(this.filesTreeView);
            this.tabs_panelData.Name = "tabs_panelData";
            // 
            // filesTreeView
            // 
            resources.ApplyResources(this.filesTreeView, "filesTreeView");
            this.filesTreeView.Name = "filesTreeView";
            // 
            // BWFilesControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabs_panelData);
            this.Name = "BWFilesControl";
            this.tabs_panelData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel tabs_panelData;
        private FileBrowser2 filesTreeView;
    }
}
