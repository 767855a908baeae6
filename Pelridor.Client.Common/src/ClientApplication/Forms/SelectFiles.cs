namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;

    /// <summary>
    /// Collects files and folders to send; Paths gives them as path items.
    /// </summary>
    public class SelectFiles : SimpleDialog
    {
        private readonly ListBox pathsListBox = new ListBox();

        public SelectFiles(PathItem[] paths)
            : base(AppResources.SelectFilesFormTitleFormat)
        {
            pathsListBox.SetBounds(0, 0, 420, 200);
            foreach (PathItem path in paths)
            {
                pathsListBox.Items.Add(path.Path);
            }
            AddRow(pathsListBox);
            AddOkCancel();
            AddButton(AppResources.DELETE, DialogResult.None).Click += delegate
            {
                if (pathsListBox.SelectedItem != null)
                {
                    pathsListBox.Items.Remove(pathsListBox.SelectedItem);
                }
            };
            AddButton(AppResources.Folder_Briefcase, DialogResult.None).Click += delegate
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        pathsListBox.Items.Add(dialog.SelectedPath);
                    }
                }
            };
            AddButton(AppResources.FILES1, DialogResult.None).Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Multiselect = true;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        pathsListBox.Items.AddRange(dialog.FileNames);
                    }
                }
            };
        }

        public PathItem[] Paths
        {
            get
            {
                List<PathItem> paths = new List<PathItem>();
                foreach (string path in pathsListBox.Items)
                {
                    paths.Add(new PathItem(path));
                }
                return paths.ToArray();
            }
        }
    }
}
