using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls
{
    partial class BWPrePostScriptControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWPrePostScriptControl));
            this.comboBoxPreScript = new System.Windows.Forms.ComboBox();
            this.comboBoxPostScript = new System.Windows.Forms.ComboBox();
            this.propertyGridPre = new System.Windows.Forms.PropertyGrid();
            this.propertyGridPost = new System.Windows.Forms.PropertyGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxPreScript
            // 
            this.comboBoxPreScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreScript.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPreScript, "comboBoxPreScript");
            this.comboBoxPreScript.Name = "comboBoxPreScript";
            this.comboBoxPreScript.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreScript_SelectedIndexChanged);
            // 
            // comboBoxPostScript
            // 
            this.comboBoxPostScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPostScript.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPostScript, "comboBoxPostScript");
            this.comboBoxPostScript.Name = "comboBoxPostScript";
            this.comboBoxPostScript.SelectedIndexChanged += new System.EventHandler(this.comboBoxPostScript_SelectedIndexChanged);
            // 
            // propertyGridPre
            // 
            resources.ApplyResources(this.propertyGridPre, "propertyGridPre");
            this.propertyGridPre.Name = "propertyGridPre";
            this.propertyGridPre.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGridPre.ToolbarVisible = false;
            // 
            // propertyGridPost
            // 
            resources.ApplyResources(this.propertyGridPost, "propertyGridPost");
            this.propertyGridPost.Name = "propertyGridPost";
            this.propertyGridPost.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGridPost.ToolbarVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxPreScript);
            this.groupBox1.Controls.Add(this.propertyGridPre);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.propertyGridPost);
            this.groupBox2.Controls.Add(this.comboBoxPostScript);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // BWPrePostScriptControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "BWPrePostScriptControl";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComboBox comboBoxPreScript;
        private ComboBox comboBoxPostScript;
        private PropertyGrid propertyGridPre;
        private PropertyGrid propertyGridPost;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Hashtable scriptHashtable = new Hashtable();

    }
}
