/*
 * Shows the error-report dialog and drives it from a background worker thread that gathers remote
 * state and a log package, waits for the user's text, sends the report and then waits for the
 * dialog to close. The worker and the UI thread share only the state fields and the two events,
 * and state is always read or written under stateLock. A WinForms timer polls that state on the UI
 * thread and swaps the matching control into panelMain. Closing the form either releases a
 * finished worker or aborts one still at work.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NLog;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Threading;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Forms
{
	[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
	public class ReportErrorForm : Form
	{
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
		private delegate void InvokeDelegate();
		/// <summary>
		/// The worker moves forward through these states in order and ends in either Error or
		/// Success.
		/// </summary>
		private enum State
		{
			Gathering,
			UserInput,
			Sending,
			Error,
			Success,
		}

		private ErrorReportingProcessingControl processingControl;
		private ErrorReportingSubmitControl submitControl;
		private ErrorReportingCompletedControl completedControl;

		private State state;
		/// <summary>
		/// Set by setState and cleared by the timer, so the panel is rebuilt once per change rather
		/// than on every tick.
		/// </summary>
		private bool isStateChanged;
		private object stateLock;
		private Thread worker;
		private string email;
		private string message;
		/// <summary>
		/// Set by SetMessage, and it holds the worker in UserInput until email and message have
		/// been filled in.
		/// </summary>
		private ManualResetEvent messageSetEvent;
		/// <summary>
		/// Holds a finished worker until the form closes, so the worker thread outlives the final
		/// screen.
		/// </summary>
		private ManualResetEvent completedEvent;

		private System.ComponentModel.IContainer components;
		private Panel panelTop;
		private PictureBox pictureBoxLogo;
		private Panel panelMain;
		private System.Windows.Forms.Timer timerUpdateView;

		private void showProcessingControl(string topText, string bottomText)
		{
			panelMain.SuspendLayout();
			// Clear detaches the previous control without disposing it, because the same three
			// controls are swapped back and forth.
			panelMain.Controls.Clear();
			panelMain.Controls.Add(processingControl);
			processingControl.TopText = topText;
			processingControl.BottomText = bottomText;
			panelMain.ResumeLayout();
		}

		private void showSubmitControl()
		{
			panelMain.SuspendLayout();
			panelMain.Controls.Clear();
			panelMain.Controls.Add(submitControl);
			panelMain.ResumeLayout();
		}

		private void showCompletedControl(bool isSuccess, string messageText)
		{
			panelMain.SuspendLayout();
			completedControl.SetImage(isSuccess);
			completedControl.MessageText = messageText;
			panelMain.Controls.Clear();
			panelMain.Controls.Add(completedControl);
			panelMain.ResumeLayout();
		}

		private void timerUpdateView_Tick(object sender, System.EventArgs e)
		{
			lock ( 	stateLock)
			{
				if (isStateChanged)
				{
					switch (state)
					{
						case State.Gathering:
							showProcessingControl(GlobalResources.LabelErrorReportingGathering, GlobalResources.LabelPleaseWait);
							break;
						case State.UserInput:
							showSubmitControl();
							break;
						case State.Sending:
							showProcessingControl(GlobalResources.LabelErrorReportingSending, GlobalResources.LabelPleaseWait);
							break;
						case State.Error:
							showCompletedControl(false, GlobalResources.LabelErrorReportingFailed);
							break;
						// Success is the only value left, since every other state has its own
						// case.
						default: // State.Success
							showCompletedControl(true, GlobalResources.LabelErrorReportingSuccess);
							break;
					}
					isStateChanged = false;
				}
			}
		}

		private void ReportErrorForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			lock (stateLock)
			{
				// A worker in Success or Error is blocked on completedEvent and is released; any
				// earlier state is aborted, and doWork swallows the ThreadAbortException.
				if (state == State.Success || state == State.Error)
				{
					completedEvent.Set();
				}
				else
				{
 					worker.Abort();
				}
			}
		}
		
		private void setState(State state)
		{
			lock (stateLock)
			{
				// The parameter shadows the field, hence the this qualifier.
				this.state = state;
				isStateChanged = true; 
			}
		}

		private void doWork()
		{
			try
			{
				using (MemoryStream stream = new MemoryStream())
				{
					ThreadUtils.Wait(TimeSpan.FromSeconds(3));
					bool isRemoteStateQueried = false;
					bool? isUpdateAvailable = null;
					SessionInfo sessionInfo = null;

					// If IsUpdateAvailable throws, both flags stay unset; if only GetSessionInfo
					// throws, isRemoteStateQueried is true but sessionInfo stays null, and the
					// report is still sent.
					try
					{
						isUpdateAvailable = RemoteServices.Instance.Others.IsUpdateAvailable;
						isRemoteStateQueried = true;
						sessionInfo = RemoteServices.Instance.Others.GetSessionInfo();
					}
					catch (Exception ex)
					{
						nlogger.ErrorException(ex.Message, ex);
					}

					if (Backuplogs.CreatePackage(stream))
					{
						setState(State.UserInput);
						// Blocks until SetMessage is called, so email and message are set before
						// they are read below.
						messageSetEvent.WaitOne();
						setState(State.Sending);
						ThreadUtils.Wait(TimeSpan.FromSeconds(3));

						if (ErrorReporting.SendReport(
                            ClientDiagnosticsInfo.Create(message, isRemoteStateQueried, isUpdateAvailable, sessionInfo, email), 
                            Backuplogs.AttachmentName, stream, BrandUrls.ErrorReporting) == false)
						{
							throw new PelridorException("Unable to send error report.");
						}
					}
					else
					{
						throw new PelridorException("Unable to create backuplogs package.");
					}
				}

				setState(State.Success);
				completedEvent.WaitOne();
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
            {
                // Any failure, including a false result from either step above, ends here and
                // shows the failed screen.
                setState(State.Error);
				nlogger.ErrorException(ex.Message, ex);
				completedEvent.WaitOne();
			}
		}

		public ReportErrorForm()
		{
			InitializeComponent();
			pictureBoxLogo.Image = BrandImages.LoginLogo;
			Text = String.Format(GlobalResources.CaptionErrorReportingFormat, BrandParameters.ProductName);
			Icon = BrandIcons.Main;
			processingControl = new ErrorReportingProcessingControl();
			submitControl = new ErrorReportingSubmitControl(this);
			completedControl = new ErrorReportingCompletedControl();
			processingControl.Dock = DockStyle.Fill;
			submitControl.Dock = DockStyle.Fill;
			completedControl.Dock = DockStyle.Fill;
			// It has to exist before the first setState, which locks on it.
			stateLock = new object();
			setState(State.Gathering);
			messageSetEvent = new ManualResetEvent(false);
			completedEvent = new ManualResetEvent(false);
			// Both events are created before the thread starts, since doWork waits on them.
			worker = new Thread(doWork);
            worker.Start();
			// Calling the handler directly shows the Gathering screen at once, without waiting for
			// the first tick.
			timerUpdateView_Tick(this, null);
		}

		public void SetMessage(string email, string message)
		{
			// Both fields are assigned before Set, so the worker sees them once its wait returns.
			this.email = email;
			this.message = message;
			messageSetEvent.Set();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				processingControl.Dispose();
				submitControl.Dispose();
				completedControl.Dispose();
				messageSetEvent.Close();
				completedEvent.Close();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportErrorForm));
			this.panelTop = new System.Windows.Forms.Panel();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.panelMain = new System.Windows.Forms.Panel();
			this.timerUpdateView = new System.Windows.Forms.Timer(this.components);
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.BackColor = System.Drawing.Color.White;
			this.panelTop.Controls.Add(this.pictureBoxLogo);
			resources.ApplyResources(this.panelTop, "panelTop");
			this.panelTop.Name = "panelTop";
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.TabStop = false;
			// 
			// panelMain
			// 
			resources.ApplyResources(this.panelMain, "panelMain");
			this.panelMain.Name = "panelMain";
			// 
			// timerUpdateView
			// 
			this.timerUpdateView.Enabled = true;
			this.timerUpdateView.Tick += new System.EventHandler(this.timerUpdateView_Tick);
			// 
			// ReportErrorForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelTop);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportErrorForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportErrorForm_FormClosing);
			this.panelTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
