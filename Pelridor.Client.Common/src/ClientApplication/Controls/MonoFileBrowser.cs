/*
 * A Windows Forms control that keeps the list of paths chosen for backup and shows how much
 * account space the newly chosen ones would take. Paths come from a local folder tree or from
 * network share tabs. Every edit to paths ends the same way: the list view is rebuilt and the
 * background worker is restarted. The worker sizes only the paths missing from oldPaths and
 * reports byte totals back to the UI thread, where the space bar is redrawn. ChangeType switches
 * between local and network mode and clears the selection when the mode changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Pelridor.Common.Win32;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Common.Entities;
using System.Threading;
using ClientResources = Pelridor.Client.Common.Properties.Resources;
using Pelridor.Client.Common;

using Pelridor.Client.ClientApplication.MonoFileBrowser;
using Mono.Unix;
namespace Pelridor.Client.ClientApplication.Controls
{
	public class MonoFileBrowser : UserControl, IFileBrowser
	{
		#region Fields

		/// <summary>
		/// Loaded once in OnLoad, and not at design time; while it is null, SetupSpaceBar draws
		/// nothing.
		/// </summary>
		AccountInfo accountInfo;
		PathItem[] paths = new PathItem[0];
		/// <summary>
		/// Baseline set by SetPaths; entries of paths that match it case-insensitively are not
		/// sized, so the bar counts only additions.
		/// </summary>
		PathItem[] oldPaths = new PathItem[0];
		/// <summary>
		/// Last mode given to ChangeType, compared with BackupSetTypes values; it starts at 0.
		/// </summary>
		int backupType;
		/// <summary>
		/// Running byte total for one sizing run on the worker thread; CalculateUsedSpace resets
		/// it, GetDirectorySize adds to it and reports it as progress.
		/// </summary>
		long calculatedSize = 0;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ListView selectedView;
		private System.Windows.Forms.ColumnHeader delete;
		private System.Windows.Forms.ColumnHeader path;
		private System.Windows.Forms.Panel panelSpace;
		private System.Windows.Forms.Panel panelUsed;
		private System.Windows.Forms.Label labelUsed;
		private System.Windows.Forms.Panel panelUsedNew;
		private System.Windows.Forms.Label labelUsedNew;
		private System.Windows.Forms.Label labelSpace;
		private monofileTreeView monofileTreeView1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panelNetwork;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage4;
		private NetworkFolderView networkFolderViewDefault;

		#endregion Fields

		#region Constructors

		public MonoFileBrowser()
		{
			InitializeComponent();

			backupType = 0;

			monofileTreeView1.PathsChanged += new monofileTreeView.PathsChangedEvent(monoFileTreeView_PathsChanged);
		}

		#endregion Constructors

		#region Events

		protected override void OnLoad(EventArgs e)
		{
			if (!DesignMode)
			{
				accountInfo = Utils.GetAccountInfo();
			}
			// Draws the bar with no additions, so used and free space show before any sizing runs.
			SetupSpaceBar(0);

			base.OnLoad(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			/* Sprawdź, czy ktoś nie skopiował sobie delegatu na backgroundWorker1_DoWork i nie czeka, aż się skończy,
			 * co spowoduje błąd niewłaściwego wywołania operacji między wątkami. */
			if (backgroundWorker1.IsBusy)
			{
				// IsBusy clears only once the worker's completion is delivered on the UI thread,
				// so the wait must pump messages or it would never end.
				backgroundWorker1.CancelAsync();
				while (backgroundWorker1.IsBusy)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
			}
			backgroundWorker1.Dispose();

			base.OnHandleDestroyed(e);
		}

		private void RunBackgroundWorker()
		{
			if (backgroundWorker1.IsBusy)
			{
				backgroundWorker1.CancelAsync();
				while (backgroundWorker1.IsBusy)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
			}
			// RunWorkerAsync throws while the worker is busy, which is why any previous run is
			// cancelled and awaited first.
			backgroundWorker1.RunWorkerAsync();
		}

		#endregion Events

		#region Methods

		public PathItem[] GetPaths()
		{
			return paths;
		}

		public void SetPaths(PathItem[] paths)
		{
			// Both fields get the same array, so a freshly loaded set counts as zero new space.
			this.oldPaths = paths;
			this.paths = paths;
			FillSelectedView();
		}

		private void FillSelectedView()
		{
			selectedView.Items.Clear();
			foreach (PathItem pathItem in paths)
			{
				ListViewItem item = new ListViewItem();
				// Image 0 is the delete icon in the first column; the path goes in the second
				// column as a subitem.
				item.ImageIndex = 0;
				item.SubItems.Add(pathItem.Path);
				selectedView.Items.Add(item);
			}
		}

		/// <summary>
		/// Example: Capacity 1000, UsedSpace 300, usedNew 800 gives 30% and 80%. The sum is 110, so
		/// the new share is clipped to 70 and turns red. spaceLeft is -100 and the free percent is
		/// 0. On a 784-pixel bar the segments are 235 and 548 pixels wide.
		/// </summary>
		private void SetupSpaceBar(long usedNew)
		{
			if (accountInfo == null)
			{
				return;
			}

			bool overflow = false;
			// Multiplying before dividing keeps integer precision; percentages are truncated, not
			// rounded.
			int usedOldPercent = (int)((accountInfo.UsedSpace * 100) / accountInfo.Capacity);
			int usedNewPercent = (int)((usedNew * 100) / accountInfo.Capacity);

			// Reaching exactly 100% already counts as over the limit.
			if (usedNewPercent + usedOldPercent >= 100)
			{
				usedNewPercent = 100 - usedOldPercent;
				panelUsedNew.BackColor = Color.Red;
				overflow = true;
			}
			else
			{
				panelUsedNew.BackColor = Color.LimeGreen;
			}

			// Uses the unclipped usedNew, so this can go below zero while the percentage stops at
			// 0.
			long spaceLeft = accountInfo.Capacity - accountInfo.UsedSpace - usedNew;
			long spaceLeftPercent = 100 - usedOldPercent - usedNewPercent;

			int usedOldWidth = (panelSpace.Width * usedOldPercent) / 100;
			int usedNewWidth = (panelSpace.Width * usedNewPercent) / 100;
			panelUsed.Width = usedOldWidth;
			// Places the new-space segment right after the used segment.
			panelUsedNew.Left = panelUsed.Left + panelUsed.Width;
			panelUsedNew.Width = usedNewWidth;

			labelUsed.Text = Utils.SizeToHumanReadable(accountInfo.UsedSpace) + " (" + usedOldPercent +"%)";
			labelUsedNew.Text = (overflow ? string.Format(Pelridor.Properties.AppResources.SPACELIMITEXCEED_FORMAT, Pelridor.Client.GlobalSettings.BrandParameters.ProductName) : "") + Utils.SizeToHumanReadable(usedNew) + " (" + usedNewPercent + "%)";
			labelSpace.Text = Utils.SizeToHumanReadable(spaceLeft) + " (" + spaceLeftPercent + "%)";
			labelUsed.Width = panelUsed.Width;
			labelUsedNew.Width = panelUsedNew.Width;
			// The free-space label takes whatever width the two segments leave.
			labelSpace.Width = panelSpace.Width - labelUsed.Width - labelUsedNew.Width;
		}

		

		
		/// <summary>
		/// Returns the size in bytes of path. A symbolic link counts as 0 and is not entered. A
		/// path without a trailing separator is read as a single file, and gives -1 if that fails.
		/// A path with a trailing separator is summed recursively. Any negative result, from
		/// cancellation or a failed file, stops the whole run.
		/// </summary>
		private long GetDirectorySize(string path, BackgroundWorker bw)
		{

			/* Sprawdza, czy to jest symbolic link czy nie. Jak jest to
			 * ignoruje i nie wchodzi weń, bo mógłby zapętlić program */
			Mono.Unix.UnixSymbolicLinkInfo symbolicLink = new UnixSymbolicLinkInfo(path);
			if (symbolicLink.FileType == FileTypes.SymbolicLink) { return 0; }
			
			
			// The trailing separator is the only thing that marks a path as a directory.
			if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				try
				{
					return new FileInfo(path).Length;
				}
				catch
				{
					return -1;
				}
			}
			
			long size = 0;
			string[] files = null;
			string[] directories = null;
			try
			{
				
				files = Directory.GetFiles(path, "*.*");
				directories = Directory.GetDirectories(path);
			}
			catch
			{
				// A directory that cannot be listed counts as 0 and does not stop the run.
				return 0;
			}
			foreach (string p in files)
			{
				FileInfo fi = null;
				long length;
				try
				{
					
					fi = new FileInfo(p);
					length = fi.Length;
				}
				catch
				{
					continue;
				}
				size += length;
				// Also added to the run-wide total so progress shows bytes across all paths, not
				// just this directory.
				calculatedSize += length;
				// Cancellation is checked after every file so a restart does not wait for a large
				// tree.
				if (bw.CancellationPending)
				{
					return -1;
				}
				
			}
			foreach (string p in directories)
			{
				// The separator is appended so the recursive call takes the directory branch.
				long s = GetDirectorySize(p + Path.DirectorySeparatorChar, bw);
				if (s < 0)
				{
					return -1;
				}
				size += s;
			}
			
			// Progress is reported once per finished directory, so the bar grows while sizing
			// continues.
			bw.ReportProgress(0, calculatedSize);
			return size;
		}
		/// <summary>
		/// Sizes the paths not present in oldPaths and returns their byte total, or -1 when
		/// cancelled. Example: oldPaths {/data/} and paths {/DATA/, /srv/x/} sizes only /srv/x/,
		/// because the comparison ignores case.
		/// </summary>
		private long CalculateUsedSpace(BackgroundWorker bw)
		{
			List<PathItem> check = new List<PathItem>();
			foreach (PathItem path in paths)
			{
				bool exists = false;
				foreach (PathItem oldPath in oldPaths)
				{
					if (bw.CancellationPending)
					{
						return -1;
					}

					if (oldPath.Path.Equals(path.Path, StringComparison.OrdinalIgnoreCase))
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					check.Add(path);
				}
			}

			// Reset before sizing so interim progress starts from zero for this run.
			calculatedSize = 0;
			long size = 0;
			foreach (PathItem path in check)
			{
				long s;
				// A secured share is connected with its stored credentials only while it is sized,
				// and is disconnected even if sizing throws.
				if (path.IsSecured)
				{
					NetworkShare networkShare = null;
					try
					{
						networkShare = new NetworkShare(path.Path, path.User, path.Password);
						networkShare.Connect();
						s = GetDirectorySize(path.Path, bw);
					}
					finally
					{
						if (networkShare != null)
						{
							networkShare.Disconnect();
						}
					}
				}
				else
				{
					s = GetDirectorySize(path.Path, bw);
				}

				if (s < 0)
				{
					return -1;
				}
				size += s;
			}

			return size;
		}

		#region EventHandlers

		/// <summary>
		/// Runs on the worker thread and touches no controls; results reach the UI only through
		/// ReportProgress.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;

			long usedNew = CalculateUsedSpace(bw);
			// The final total takes the same ProgressChanged path as interim totals. A negative
			// result sends nothing, so the bar keeps its last value.
			if (usedNew >= 0)
			{
				bw.ReportProgress(0, usedNew);
			}

			e.Cancel = bw.CancellationPending;
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Runs on the UI thread; UserState is always a long, from here or from
			// GetDirectorySize.
			SetupSpaceBar((long)e.UserState);
		}

		private void monoFileTreeView_PathsChanged(object sender, object[] args)
		{
			// Rebuilds paths from the tree's whole string list each time, wrapping each string in
			// a new PathItem.
			string[] stringPaths = monofileTreeView1.Paths;
			int size = stringPaths.Length;
			paths = new PathItem[size];
			for (int i = 0; i < size; i++)
			{
				paths[i] = new PathItem(stringPaths[i]);
			}

			FillSelectedView();
			RunBackgroundWorker();
		}
		#endregion EventHandlers

		/// <summary>
		/// A value matching neither mode leaves visibility unchanged but still clears the selection
		/// if it differs from the current mode.
		/// </summary>
		public void ChangeType(int backupType)
		{
			if (backupType == (int)BackupSetTypes.LocalBackup)
			{
				monofileTreeView1.Show();
				panelNetwork.Hide();

			}
			else if (backupType == (int)BackupSetTypes.NetworkBackup)
			{
				monofileTreeView1.Hide();
				panelNetwork.Show();
			}

			if (this.backupType != backupType)
			{
				// Runs before backupType is updated, so clearControl still sees the old mode and
				// removes that mode's network tabs.
				clearControl();
			}
			this.backupType = backupType;
		}

		private void clearControl()
		{
			if (this.backupType == (int)BackupSetTypes.NetworkBackup)
			{
				// Iterates the array captured here; RemoveNetworkPath swaps paths for a new array,
				// and each call also restarts the worker.
				foreach (PathItem p in paths)
				{
					RemoveNetworkPath(p.Path);
				}
			}

			// The empty set also becomes the baseline, so nothing counts as newly added
			// afterwards.
			SetPaths(new PathItem[0]);
			RunBackgroundWorker();
		}
		#region External control management

		public void AddNetFolder(PathItem netFolder, TabPage tabPage)
		{
			List<PathItem> newPaths = new List<PathItem>();
			newPaths.AddRange(paths);
			// An equal item already present is moved to the end rather than duplicated.
			if (newPaths.Contains(netFolder)) { newPaths.RemoveAt(newPaths.IndexOf(netFolder)); }
			newPaths.Add(netFolder);
			paths = newPaths.ToArray();

			// Pruning runs before display, so nested paths under the same user collapse into their
			// parent.
			RemoveOverlappedPaths();

			FillSelectedView();
			RunBackgroundWorker();

			if (tabPage != null)
			{
				// The tab the folder came from is dropped; a tab tagged with the path is then
				// added unless one already exists.
				tabControl1.TabPages.Remove(tabPage);
			}

			addNetworkPathItem(netFolder);
		}

		private void addNetworkPathItemPage(PathItem pathItem)
		{
			TabPage tabPage = new TabPage("[ " + pathItem.Path + " ]");
			tabControl1.TabPages.Add(tabPage);
			tabPage.Padding = new Padding(0);
			tabPage.Margin = new Padding(0);
			// The tab Tag holds the path that the add and remove helpers match case-insensitively.
			tabPage.Tag = pathItem.Path;

			NetworkFolderView networkFolderView = new NetworkFolderView(pathItem.Path, pathItem.IsSecured, pathItem.User, pathItem.Password);
			networkFolderView.FileBrowser = this;
			tabPage.Controls.Add(networkFolderView);
			networkFolderView.Dock = DockStyle.Fill;
		}

		private void addNetworkPathItem(PathItem pathItem)
		{
			bool exists = false;
			foreach (TabPage tabPage in tabControl1.TabPages)
			{
				if (pathItem.Path.Equals((string)tabPage.Tag, StringComparison.OrdinalIgnoreCase))
				{
					exists = true;
					break;
				}
			}

			if (!exists)
			{
				addNetworkPathItemPage(pathItem);
			}
		}

		private void removeNetworkPathItemPage(PathItem pathItem)
		{
			TabPage tabPageToRemove = null;
			foreach (TabPage tabPage in tabControl1.TabPages)
			{
				if (pathItem.Path.Equals((string)tabPage.Tag, StringComparison.OrdinalIgnoreCase))
				{
					tabPageToRemove = tabPage;
					break;
				}
			}

			if (tabPageToRemove != null)
			{
				tabControl1.TabPages.Remove(tabPageToRemove);
			}

			
		}

		public void LoadNetworkPaths(BackupSet backupSet)
		{
			// Adds a tab per saved path without a duplicate check and without changing paths.
			foreach (PathItem p in backupSet.PathItem)
			{
				addNetworkPathItemPage(p);
			}
		}

		/// <summary>
		/// Removes only the first case-insensitive match, and drops a tab only for paths starting
		/// with a backslash. The list and worker are refreshed even when nothing matched.
		/// </summary>
		public void RemoveNetworkPath(string path)
		{
			List<PathItem> pathsList = new List<PathItem>();
			pathsList.AddRange(paths);
			for (int i = 0; i < pathsList.Count; i++)
			{
				if (pathsList[i].Path.Equals(path, StringComparison.OrdinalIgnoreCase))
				{
					if (pathsList[i].Path.StartsWith("\\"))
					{
						removeNetworkPathItemPage(pathsList[i]);
					}
					pathsList.RemoveAt(i);
					paths = pathsList.ToArray();
					break;
				}
			}

			FillSelectedView();
			RunBackgroundWorker();
		}
		#endregion External control management

		#region InternalMethods
		/// <summary>
		/// Only paths ending in a backslash act as parents. Example: {\\s\a\, \\s\a\b\, \\s\a\}
		/// with the same User: \\s\a\b\ is removed as nested, then the second \\s\a\ as a
		/// duplicate, keeping the first occurrence.
		/// </summary>
		private void RemoveOverlappedPaths()
		{
			// Removals are marked with null in this copy, so the loop over paths is never
			// disturbed.
			PathItem[] orgPaths = new PathItem[paths.Length];
			Array.Copy(paths, orgPaths, paths.Length);
			foreach (PathItem path in paths)
			{
				if (path.Path.EndsWith("\\"))
				{
					for (int i = 0; i < orgPaths.Length; i++)
					{
						if (orgPaths[i] != null && !orgPaths[i].Path.Equals(path.Path, StringComparison.OrdinalIgnoreCase) && orgPaths[i].Path.StartsWith(path.Path, StringComparison.OrdinalIgnoreCase) && orgPaths[i].User == path.User)
						{
							orgPaths[i] = null;
						}
					}
				}
			}
			List<PathItem> pathsList = new List<PathItem>();
			for (int i = 0; i < orgPaths.Length; i++)
			{
				if (orgPaths[i] != null)
				{
					pathsList.Add(orgPaths[i]);
				}
			}
			paths = pathsList.ToArray();

			//Remove duplicates
			List<PathItem> rP = new List<PathItem>();
			foreach (PathItem path in paths)
			{
				bool exists = false;
				foreach (PathItem rpath in rP)
				{
					if (path.Path.Equals(rpath.Path, StringComparison.OrdinalIgnoreCase))
					{
						exists = true;
						break;
					}
				}

				if (!exists)
				{
					rP.Add(path);
				}
			}
			paths = rP.ToArray();
		}


		#endregion InternalMethods
		#endregion Methods

		private void networkFolderViewDefault_Load(object sender, EventArgs e)
		{
			// Links the designer-made default view to this control, as addNetworkPathItemPage does
			// for added tabs.
			networkFolderViewDefault.FileBrowser = this;
		}

		#region Component Designer generated code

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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonoFileBrowser));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.monofileTreeView1 = new monofileTreeView();
			this.panelNetwork = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.networkFolderViewDefault = new Pelridor.Client.ClientApplication.Controls.NetworkFolderView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.selectedView = new System.Windows.Forms.ListView();
			this.delete = new System.Windows.Forms.ColumnHeader();
			this.path = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panelSpace = new System.Windows.Forms.Panel();
			this.panelUsed = new System.Windows.Forms.Panel();
			this.labelUsed = new System.Windows.Forms.Label();
			this.panelUsedNew = new System.Windows.Forms.Panel();
			this.labelUsedNew = new System.Windows.Forms.Label();
			this.labelSpace = new System.Windows.Forms.Label();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panelNetwork.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panelSpace.SuspendLayout();
			this.panelUsed.SuspendLayout();
			this.panelUsedNew.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.monofileTreeView1);
			this.splitContainer1.Panel1.Controls.Add(this.panelNetwork);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(784, 470);
			this.splitContainer1.SplitterDistance = 261;
			this.splitContainer1.TabIndex = 0;
			// 
			// monofileTreeView1
			// 
			this.monofileTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.monofileTreeView1.Location = new System.Drawing.Point(0, 0);
			this.monofileTreeView1.Name = "monofileTreeView1";
			this.monofileTreeView1.Paths = new string[0];
			this.monofileTreeView1.Size = new System.Drawing.Size(784, 261);
			this.monofileTreeView1.TabIndex = 0;
			// 
			// panelNetwork
			// 
			this.panelNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.panelNetwork.Controls.Add(this.tabControl1);
			this.panelNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNetwork.Location = new System.Drawing.Point(0, 0);
			this.panelNetwork.Name = "panelNetwork";
			this.panelNetwork.Size = new System.Drawing.Size(784, 261);
			this.panelNetwork.TabIndex = 25;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(784, 261);
			this.tabControl1.TabIndex = 24;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.networkFolderViewDefault);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(776, 235);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Zdefiniuj kolejny dysk sieciowy";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// networkFolderViewDefault
			// 
			this.networkFolderViewDefault.AutoScroll = true;
			this.networkFolderViewDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.networkFolderViewDefault.Dock = System.Windows.Forms.DockStyle.Fill;
			this.networkFolderViewDefault.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.networkFolderViewDefault.Location = new System.Drawing.Point(0, 0);
			this.networkFolderViewDefault.Margin = new System.Windows.Forms.Padding(0);
			this.networkFolderViewDefault.Name = "networkFolderViewDefault";
			this.networkFolderViewDefault.Size = new System.Drawing.Size(776, 235);
			this.networkFolderViewDefault.TabIndex = 0;
			this.networkFolderViewDefault.Load += new System.EventHandler(this.networkFolderViewDefault_Load);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.selectedView);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panelSpace);
			this.splitContainer2.Size = new System.Drawing.Size(784, 205);
			this.splitContainer2.SplitterDistance = 176;
			this.splitContainer2.TabIndex = 0;
			// 
			// selectedView
			// 
			this.selectedView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.selectedView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.delete,
            this.path});
			this.selectedView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectedView.Location = new System.Drawing.Point(0, 0);
			this.selectedView.MultiSelect = false;
			this.selectedView.Name = "selectedView";
			this.selectedView.Size = new System.Drawing.Size(784, 176);
			this.selectedView.SmallImageList = this.imageList1;
			this.selectedView.TabIndex = 0;
			this.selectedView.UseCompatibleStateImageBehavior = false;
			this.selectedView.View = System.Windows.Forms.View.Details;
			// 
			// delete
			// 
			this.delete.Text = "Usuń";
			this.delete.Width = 53;
			// 
			// path
			// 
			this.path.Text = "Wybrana ścieżka";
			this.path.Width = 600;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "delete_1.png");
			// 
			// panelSpace
			// 
			this.panelSpace.BackColor = System.Drawing.Color.LightCyan;
			this.panelSpace.Controls.Add(this.panelUsed);
			this.panelSpace.Controls.Add(this.panelUsedNew);
			this.panelSpace.Controls.Add(this.labelSpace);
			this.panelSpace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSpace.Location = new System.Drawing.Point(0, 0);
			this.panelSpace.Name = "panelSpace";
			this.panelSpace.Size = new System.Drawing.Size(784, 25);
			this.panelSpace.TabIndex = 2;
			// 
			// panelUsed
			// 
			this.panelUsed.BackColor = System.Drawing.Color.Green;
			this.panelUsed.Controls.Add(this.labelUsed);
			this.panelUsed.Location = new System.Drawing.Point(0, 0);
			this.panelUsed.Name = "panelUsed";
			this.panelUsed.Size = new System.Drawing.Size(200, 25);
			this.panelUsed.TabIndex = 0;
			// 
			// labelUsed
			// 
			this.labelUsed.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelUsed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelUsed.ForeColor = System.Drawing.Color.White;
			this.labelUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUsed.Location = new System.Drawing.Point(147, 0);
			this.labelUsed.Name = "labelUsed";
			this.labelUsed.Size = new System.Drawing.Size(53, 25);
			this.labelUsed.TabIndex = 3;
			this.labelUsed.Text = "zajęte: 0b";
			this.labelUsed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelUsedNew
			// 
			this.panelUsedNew.BackColor = System.Drawing.Color.LimeGreen;
			this.panelUsedNew.Controls.Add(this.labelUsedNew);
			this.panelUsedNew.Location = new System.Drawing.Point(199, 0);
			this.panelUsedNew.Name = "panelUsedNew";
			this.panelUsedNew.Size = new System.Drawing.Size(88, 25);
			this.panelUsedNew.TabIndex = 1;
			// 
			// labelUsedNew
			// 
			this.labelUsedNew.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelUsedNew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelUsedNew.ForeColor = System.Drawing.Color.White;
			this.labelUsedNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUsedNew.Location = new System.Drawing.Point(27, 0);
			this.labelUsedNew.Name = "labelUsedNew";
			this.labelUsedNew.Size = new System.Drawing.Size(61, 25);
			this.labelUsedNew.TabIndex = 4;
			this.labelUsedNew.Text = "dodano: 0b";
			this.labelUsedNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSpace
			// 
			this.labelSpace.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelSpace.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelSpace.ForeColor = System.Drawing.Color.Gray;
			this.labelSpace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSpace.Location = new System.Drawing.Point(731, 0);
			this.labelSpace.Name = "labelSpace";
			this.labelSpace.Size = new System.Drawing.Size(53, 25);
			this.labelSpace.TabIndex = 2;
			this.labelSpace.Text = "wolne: 0b";
			this.labelSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// MonoFileBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "MonoFileBrowser";
			this.Size = new System.Drawing.Size(784, 470);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panelNetwork.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.panelSpace.ResumeLayout(false);
			this.panelUsed.ResumeLayout(false);
			this.panelUsedNew.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
