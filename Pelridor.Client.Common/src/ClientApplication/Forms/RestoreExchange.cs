/*
 * Runs a mail-server restore on a background thread while one shared dialog polls the remote
 * restore service once a second and paints server, database, mailbox, progress, warning and error
 * values. Showing the dialog starts the poller and, unless a restore is running or has finished,
 * launches a restore. Closing it stops the poller but leaves the restore thread running. Shared
 * flags and the last status snapshot are guarded by one static lock, and worker threads touch
 * controls only through Paint and PaintAndWait. A credentials failure switches the dialog from status mode to a
 * login panel, so OK can relaunch the restore with alternate user and password.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.GlobalSettings;
using static Pelridor.Client.Common.Remote.ExchangeBase;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	public class RestoreExchange : Form
	{
		/// <summary>
		/// Taken by the factory, the UI handlers, Paint callers and the restore thread's finally
		/// block.
		/// </summary>
		private static readonly object LOCK = new object();

		/// <summary>
		/// Created lazily by instance(); with a private constructor every caller shares one form,
		/// its flags and its last status.
		/// </summary>
		private static RestoreExchange RESTORE;
		private RefreshState refresh;
		/// <summary>
		/// True only while Restore's body runs; Shown checks it so a second restore is not launched
		/// over a running one.
		/// </summary>
		private bool isRestoring;
		private bool isShown;
		/// <summary>
		/// Set in Restore's finally and cleared by Reset and at the start of Restore; tells Shown
		/// to replay lastStatus instead of launching again.
		/// </summary>
		private bool restoreFinished;
		/// <summary>
		/// Set when the restore error matches a credentials pattern; the next OK click uses it to
		/// swap in the login panel.
		/// </summary>
		private bool isAuthError;
		private ExchangeConfig exchangeConf;

		public RestoreJob Job;
		public ExchangeConfig ExchangeConfig;
		/// <summary>
		/// Latest snapshot polled from the service, or one built in Restore to carry the error; the
		/// details box reads its all log.
		/// </summary>
		private ExchangeStatus lastStatus;

		private IContainer components;
		private Panel panel3;
		private Panel panel1;
		private PictureBox pictureBoxLogo;
		private Panel panel10;
		private Panel panel11;
		private FlatButton okButton;
		private Label WarningLV;
		private Label WarningL;
		private Label ErrorLV;
		private Label StateLV;
		private Label ErrorL;
		private Label StateL;
		private GroupBox StatusGB;
		private ProgressBar progressBarMb;
		private Label ServerLV;
		private Label ServerL;
		private Label DatabaseLV;
		private Label DatabaseL;
		private Label MailboxLV;
		private Label MailboxL;
		private GroupBox ImpersonationGB;
		private Label UserL;
		private Label PasswordL;
		public TextBox impersonationPassword;
		public TextBox impersonationUser;
		public CheckBox impersonationEnabled;
		private FlatButton hideButton;
		private FlatButton cancelButton;
		private FlatButton detailsButton;

		/// <summary>
		/// The check and the creation both run under LOCK, so two threads cannot create two
		/// dialogs.
		/// </summary>
		public static RestoreExchange instance() {
			lock (LOCK) {
				if (RESTORE == null) {
					RESTORE = new RestoreExchange();
				}
				return RESTORE;
			}
		}

		/// <summary>
		/// True in status mode (progress group visible); false after a credentials error until OK
		/// relaunches the restore.
		/// </summary>
		bool isStatus= true;
		private RestoreExchange()
		{
			InitializeComponent();

			Utils.BrendButton(okButton);
			Utils.BrendButton(cancelButton);
			Utils.BrendButton(hideButton);
			Utils.BrendButton(detailsButton);
			Text = String.Format(Properties.AppResources.RestoreStatusFormTitleFormat, BrandParameters.ProductName);

			Icon = BrandIcons.Main;
			pictureBoxLogo.Image = BrandImages.LoginLogo;

			// Polls every 1000 ms on its own thread; it is created here but started only when the
			// dialog is shown.
			refresh = new RefreshState(new RefreshState.Refresh(() => {
				DoRefreshState();
			}), 1000); 
		}

		/// <summary>
		/// Clears the mode flags and snapshot so the next showing launches a fresh restore; the
		/// GetStatus result and any exception are discarded.
		/// </summary>
		public void Reset()
		{
			lock (LOCK) {
				isStatus = true;
				restoreFinished = false;
				isAuthError = false;
				lastStatus = null;
				try {
					RemoteServices.Instance.Exchange.GetStatus();
				} catch (Exception) {
				}
			}
		}

		/// <summary>
		/// Queues method to the UI thread with BeginInvoke, only while the dialog is shown, without
		/// waiting for it; any exception is swallowed so worker threads keep going.
		/// </summary>
		private void Paint(MethodInvoker method)
		{
			lock (LOCK) {
				if (isShown) {
					try {
						BeginInvoke(new MethodInvoker(delegate {
							try {
								method();
							} catch (Exception) {
							}
						}));
					} catch (Exception) {
					}
				}
			}
		}

		/// <summary>
		/// Runs method on the UI thread with Invoke and waits for it, only while the dialog is
		/// shown; any exception is swallowed. Callers must not hold LOCK.
		/// </summary>
		private void PaintAndWait(MethodInvoker method)
		{
			bool shown;
			lock (LOCK) {
				shown = isShown;
			}
			if (shown) {
				try {
					Invoke(method);
				} catch (Exception) {
				}
			}
		}

		/// <summary>
		/// Runs on the thread from startRestore and blocks until the remote restore returns;
		/// meanwhile the poller paints progress.
		/// </summary>
		public void Restore()
		{
			Exception error = null;
			try {
				lock (LOCK) {
					isRestoring = true;
					restoreFinished = false;
				}
				// Read inside the PaintAndWait delegate because the text boxes belong to the UI thread;
				// if the dialog is hidden, both stay null and the restore runs without alternate
				// credentials.
				String user = null;
				String pass = null;

				PaintAndWait(delegate {
					StateLV.ForeColor = DefaultForeColor;
					StateLV.Text = "Initializing...";
					WarningLV.Text = "...";
					ErrorLV.Text = "...";
					ServerLV.Text = "...";
					DatabaseLV.Text = "...";
					MailboxLV.Text = "...";
					progressBarMb.Maximum = 0;
					progressBarMb.Value = 0;

					if (impersonationEnabled.Checked) {
						if (!String.IsNullOrEmpty(impersonationUser.Text)) {
							user = impersonationUser.Text;
						}
						if (!String.IsNullOrEmpty(impersonationPassword.Text)) {
							pass = impersonationPassword.Text;
						}
					}
				});

				// Inicializamos el estado a VALUES
				RemoteServices.Instance.Exchange.GetStatus();
				RemoteServices.Instance.Exchange.Restore(user, pass, Job.DestinationPath, exchangeConf);

			} catch (Exception e) {
				// Kept so the finally block can choose between the success layout and the error
				// handling.
				error = e;
				Paint(delegate {
					StateLV.Text = Properties.GlobalResources.ErrorLabel;
					ErrorLV.Text = e.Message;
				});
			} finally {
				lock (LOCK) {
					isRestoring = false;
					restoreFinished = true;

					// Forces the bar to 1 of 1 (full); the last refresh below may replace it with
					// the service's own mailbox counts.
					Paint(delegate {
						progressBarMb.Maximum = 1;
						progressBarMb.Value = 1;
					});
					DoRefreshState();

					Paint(delegate {
						StateLV.Text = Properties.GlobalResources.RESTORE_FINISH;
					});

					if (error == null) {
						Paint(delegate {
							okButton.DialogResult = DialogResult.OK;

							hideButton.Visible = false;
							okButton.Visible = true;
						});
					} else {
						// detectamos errores de credenciales
						if (error.Message.StartsWith("Credentials: Can not create:") ||
							error.Message.StartsWith("New session: Access denied:") ||
							error.Message.StartsWith("New session: Can not connect:")||
							error is System.ComponentModel.Win32Exception) {
							// Leaves status mode and sets DialogResult None so OK no longer closes
							// the dialog but opens the login panel.
							isStatus = false;
							isAuthError = true;
							Paint(delegate {
								okButton.DialogResult = DialogResult.None;

								hideButton.Visible = false;
								okButton.Visible = detailsButton.Visible = true;
								detailsButton.Left = okButton.Left - detailsButton.Width - 10;
							});
						}

						// creamos el status de error para mostrar mas abajo
						if (lastStatus == null) {
							lastStatus = new ExchangeStatus(new Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual.State());
						}

						lastStatus.err = error.Message;
						// Prepends the error line to the existing log with a blank line between;
						// with an empty or null log only the error line remains.
						lastStatus.all = lastStatus.all == null || lastStatus.all.Length == 0 ? Properties.GlobalResources.ErrorLabel + ": " + error.Message : Properties.GlobalResources.ErrorLabel + ": " + error.Message + "\n\n" + lastStatus.all;
					}
				}
			}
		}

		/// <summary>
		/// Line endings (\r\n, lone \r, lone \n) are unified to Environment.NewLine before display;
		/// nothing opens when there is no log.
		/// </summary>
		private void detailsButton_Click(object sender, EventArgs e)
		{
			lock (LOCK) {
				if (lastStatus != null && lastStatus.all != null && lastStatus.all.Length > 0) {
					try {
						new ScrollableBox {
							Title = String.Format(Properties.AppResources.LogDetails, Properties.GlobalResources.InformationLabel),
							Message = "",
							Body = Regex.Replace(lastStatus.all, @"\r\n?|\n", Environment.NewLine)
						}.ShowDialog();
					} catch (Exception ex) {
						MessageBox.Show(ex.Message, string.Format(Properties.AppResources.LogDetails, Properties.GlobalResources.InformationLabel), MessageBoxButtons.OK);
					}
				}
			}
		}

		/// <summary>
		/// Acts only outside status mode, where OK closes via DialogResult. After a credentials
		/// error, the first click swaps the status group for the login group and clears
		/// isAuthError. The second click returns to status mode and starts a new restore with the
		/// entered credentials.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e) 
		{
			lock (LOCK) {
				if (!isStatus) {
					if (isAuthError) {
						isAuthError = false;
						StatusGB.Visible = hideButton.Visible = false;
						ImpersonationGB.Visible = okButton.Visible = cancelButton.Visible = detailsButton.Visible = true;
						detailsButton.Left = cancelButton.Left - detailsButton.Width - 10;
					} else {
						isStatus = true;
						ImpersonationGB.Visible = okButton.Visible = cancelButton.Visible = detailsButton.Visible = false;
						StatusGB.Visible = hideButton.Visible = true;
						startRestore();
					}
				}
			}
		}

		/// <summary>
		/// Restore also reads these boxes only when the box is checked.
		/// </summary>
		private void impersonationEnabled_CheckedChanged(object sender, EventArgs e)
		{
			impersonationUser.Enabled = impersonationPassword.Enabled = impersonationEnabled.Checked;
		}

		/// <summary>
		/// Clears the previous snapshot before the thread starts so details never show the prior
		/// run; the background thread does not keep the process alive.
		/// </summary>
		private void startRestore()
		{
			lastStatus = null;
			new Thread(new ThreadStart(Restore)) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Buttons stay disabled while the layout is chosen from isStatus and isAuthError, and are
		/// re-enabled in finally even if setup throws.
		/// </summary>
		private void RestoreExchange_Shown(object sender, EventArgs e)
		{
			lock (LOCK) {
				isShown = true;
				refresh.start();

				// desactivamos los botones outstate
				hideButton.Enabled = detailsButton.Enabled = okButton.Enabled = cancelButton.Enabled = false;

				// configuramos los botones
				if (isStatus) {
					okButton.DialogResult = DialogResult.OK;
					ImpersonationGB.Visible = okButton.Visible = cancelButton.Visible = detailsButton.Visible = false;
					StatusGB.Visible = hideButton.Visible = true;
				} else {
					okButton.DialogResult = DialogResult.None;
					if(isAuthError)  {
						StatusGB.Visible = okButton.Visible = detailsButton.Visible = true;
						ImpersonationGB.Visible = hideButton.Visible = cancelButton.Visible = false;
						detailsButton.Left = okButton.Left - detailsButton.Width - 10;
					} else {
						StatusGB.Visible = hideButton.Visible = detailsButton.Visible = false;
						ImpersonationGB.Visible = okButton.Visible = cancelButton.Visible = true;
					}
				}

				try {
					//
					// Lanzamos el comando de restore
					//
					if (!isRestoring) {
						// obtenemos la configuracion
						exchangeConf = ExchangeConfig;
						// The caller must set ExchangeConfig before showing; when null, the thrown
						// text ends up in the error label.
						if (exchangeConf == null) {
							throw new Exception("CONFIG");
						}

						// manejamos que hacer ..
						if (isStatus || isAuthError) {
							// A finished restore is replayed from lastStatus rather than run
							// again; progress uses the same 100-units-per-mailbox scale as
							// DoRefreshState.
							if (restoreFinished) {	// ultimo restore fue hecho correctamente

								StateLV.Text = Properties.GlobalResources.RESTORE_FINISH;

								// obtenemos el estado desde el manager del worker
								if (lastStatus != null) {
									if (lastStatus.warn != null) WarningLV.Text = lastStatus.warn;
									if (lastStatus.err != null) ErrorLV.Text = lastStatus.err;
									if (lastStatus.srv != null) ServerLV.Text = lastStatus.srv;
									if (lastStatus.db != null) DatabaseLV.Text = lastStatus.db;
									if (lastStatus.mb != null) MailboxLV.Text = lastStatus.mb;
									if (lastStatus.mbCount != -1) {
										Int32 mbCount = (lastStatus.mbCount == -1) ? 0 : lastStatus.mbCount;
										progressBarMb.Maximum = mbCount * 100;
									}
									if (lastStatus.mbIdx != -1) {
										Int32 mbIdxT = (lastStatus.mbIdx == -1) ? 0 : lastStatus.mbIdx;
										progressBarMb.Value = mbIdxT * 100;
									}
									if (lastStatus.mbPercent != -1) {
										Int32 mbIdxT = (lastStatus.mbIdx == -1) ? 0 : lastStatus.mbIdx;
										progressBarMb.Value = (mbIdxT * 100) + lastStatus.mbPercent;
									}
								}

								// muestro todo
								hideButton.Visible = false;
								okButton.Visible = true;
								if (lastStatus != null && lastStatus.all != null && lastStatus.all.Length > 0) {
									detailsButton.Visible = true;
									detailsButton.Left = okButton.Left - detailsButton.Width - 10;
								}

							} else {
								// no fue ejecutado todavia o flue interrumpido
								StateLV.ForeColor = DefaultForeColor;
								// Not yet run or interrupted: placeholders are shown before the
								// new restore starts.
								StateLV.Text = "...";
								WarningLV.Text = "...";
								ErrorLV.Text = "...";
								ServerLV.Text = "...";
								DatabaseLV.Text = "...";
								MailboxLV.Text = "...";
								progressBarMb.Maximum = 0;
								progressBarMb.Value = 0;

								// lanzo el comando de restore
								startRestore();
							}
						} else {
							// Login panel mode: the details button sits left of Cancel when a log
							// exists.
							if (lastStatus != null && lastStatus.all != null && lastStatus.all.Length > 0) {
								detailsButton.Visible = true;
								detailsButton.Left = cancelButton.Left - detailsButton.Width - 10;
							}
						}
					} else {
						// A restore is already running, so the dialog only reattaches; polling
						// fills in the values.
						if (isStatus) {
							if (!detailsButton.Visible) {
								if (lastStatus != null && lastStatus.all != null && lastStatus.all.Length > 0) {
									detailsButton.Visible = true;
									detailsButton.Left = hideButton.Left - detailsButton.Width - 10;
								}
							}
						}
					}

				} catch (Exception restoreError) {
					StateLV.Text = Properties.GlobalResources.ErrorLabel;
					ErrorLV.Text = restoreError.Message;
				} finally {
					// activamos los botones outstate
					hideButton.Enabled = detailsButton.Enabled = okButton.Enabled = cancelButton.Enabled = true;
				}
			}
		}

		/// <summary>
		/// stop() blocks until the poll thread exits; Paint then skips updates, but the restore
		/// thread keeps working.
		/// </summary>
		private void RestoreExchange_FormClosing(object sender, FormClosingEventArgs e)
		{
			lock (LOCK) {
				isShown = false;
			}
			refresh.stop();
		}

		/// <summary>
		/// Returns false only when GetStatus throws; a null status means nothing new. A -1 field
		/// means unknown and leaves its control unchanged.
		/// </summary>
		private Boolean DoRefreshState()
		{
			try {
				ExchangeStatus status = RemoteServices.Instance.Exchange.GetStatus();
				if (status == null) {
					return true;
				}

				// Stored outside Paint so the snapshot is kept even while the dialog is hidden.
				lastStatus = status;
				Paint(delegate {
					if (!detailsButton.Visible) {
						detailsButton.Visible = true;
						detailsButton.Left = hideButton.Left - detailsButton.Width - 10;
					}

					// update status on running ..
					if (status.srv != null) ServerLV.Text = status.srv;
					if (status.db != null) DatabaseLV.Text = status.db;
					if (status.mb != null) MailboxLV.Text = status.mb;
					if (status.mbCount != -1) {
						Int32 mbCount = (status.mbCount == -1) ? 0 : status.mbCount;
						// Each mailbox spans 100 units: mbCount 4, mbIdxT 1 and mbPercent 30 give
						// Maximum 400 and Value 130.
						progressBarMb.Maximum = mbCount * 100;
					}
					if (status.mbIdx != -1) {
						Int32 mbIdxT = (status.mbIdx == -1) ? 0 : status.mbIdx;
						progressBarMb.Value = mbIdxT * 100;
					}
					if (status.mbPercent != -1) {
						Int32 mbIdxT = (status.mbIdx == -1) ? 0 : status.mbIdx;
						progressBarMb.Value = (mbIdxT * 100) + status.mbPercent;
					}
					if (status.msg != null) StateLV.Text = status.msg;
					if (status.warn != null) WarningLV.Text = status.warn;
					if (status.err != null) ErrorLV.Text = status.err;
				});
				return true;
			} catch (Exception ex) {
				Paint(delegate {
					StateLV.Text = Properties.GlobalResources.ErrorLabel;
					ErrorLV.Text = ex.Message;
				});
				return false;
			}
		}

		////////////////////////////////////////////////////
		// Windows Form Designer generated code
		////////////////////////////////////////////////////

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoreExchange));
			panel3 = new Panel();
			panel1 = new Panel();
			pictureBoxLogo = new PictureBox();
			panel10 = new Panel();
			panel11 = new Panel();
			detailsButton = new FlatButton();
			cancelButton = new FlatButton();
			hideButton = new FlatButton();
			okButton = new FlatButton();
			WarningLV = new Label();
			WarningL = new Label();
			ErrorLV = new Label();
			StateLV = new Label();
			ErrorL = new Label();
			StateL = new Label();
			StatusGB = new GroupBox();
			ServerLV = new Label();
			ServerL = new Label();
			DatabaseLV = new Label();
			DatabaseL = new Label();
			MailboxLV = new Label();
			MailboxL = new Label();
			progressBarMb = new ProgressBar();
			ImpersonationGB = new GroupBox();
			UserL = new Label();
			PasswordL = new Label();
			impersonationPassword = new TextBox();
			impersonationUser = new TextBox();
			impersonationEnabled = new CheckBox();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			panel11.SuspendLayout();
			StatusGB.SuspendLayout();
			ImpersonationGB.SuspendLayout();
			SuspendLayout();
			// 
			// panel3
			// 
			resources.ApplyResources(panel3, "panel3");
			panel3.BackColor = Color.FromArgb(215, 221, 230);
			panel3.Name = "panel3";
			// 
			// panel1
			// 
			resources.ApplyResources(panel1, "panel1");
			panel1.BackColor = Color.White;
			panel1.Controls.Add(pictureBoxLogo);
			panel1.Name = "panel1";
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(pictureBoxLogo, "pictureBoxLogo");
			pictureBoxLogo.Name = "pictureBoxLogo";
			pictureBoxLogo.TabStop = false;
			// 
			// panel10
			// 
			resources.ApplyResources(panel10, "panel10");
			panel10.BackColor = Color.FromArgb(215, 221, 230);
			panel10.Name = "panel10";
			// 
			// panel11
			// 
			resources.ApplyResources(panel11, "panel11");
			panel11.BackColor = Color.White;
			panel11.Controls.Add(detailsButton);
			panel11.Controls.Add(cancelButton);
			panel11.Controls.Add(hideButton);
			panel11.Controls.Add(okButton);
			panel11.Name = "panel11";
			// 
			// detailsButton
			// 
			resources.ApplyResources(detailsButton, "detailsButton");
			detailsButton.BackColor = Color.FromArgb(76, 142, 251);
			detailsButton.Cursor = Cursors.Hand;
			detailsButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			detailsButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			detailsButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			detailsButton.ForeColor = Color.White;
			detailsButton.Name = "detailsButton";
			detailsButton.UseVisualStyleBackColor = false;
			detailsButton.Click += new EventHandler(detailsButton_Click);
			// 
			// cancelButton
			// 
			resources.ApplyResources(cancelButton, "cancelButton");
			cancelButton.BackColor = Color.FromArgb(76, 142, 251);
			cancelButton.Cursor = Cursors.Hand;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			cancelButton.ForeColor = Color.White;
			cancelButton.Name = "cancelButton";
			cancelButton.UseVisualStyleBackColor = false;
			// 
			// hideButton
			// 
			resources.ApplyResources(hideButton, "hideButton");
			hideButton.BackColor = Color.FromArgb(76, 142, 251);
			hideButton.Cursor = Cursors.Hand;
			hideButton.DialogResult = DialogResult.Cancel;
			hideButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			hideButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			hideButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			hideButton.ForeColor = Color.White;
			hideButton.Name = "hideButton";
			hideButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			resources.ApplyResources(okButton, "okButton");
			okButton.BackColor = Color.FromArgb(76, 142, 251);
			okButton.Cursor = Cursors.Hand;
			okButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			okButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			okButton.ForeColor = Color.White;
			okButton.Name = "okButton";
			okButton.UseVisualStyleBackColor = false;
			okButton.Click += new EventHandler(okButton_Click);
			// 
			// WarningLV
			// 
			resources.ApplyResources(WarningLV, "WarningLV");
			WarningLV.ForeColor = Color.Orange;
			WarningLV.Name = "WarningLV";
			// 
			// WarningL
			// 
			resources.ApplyResources(WarningL, "WarningL");
			WarningL.Name = "WarningL";
			// 
			// ErrorLV
			// 
			resources.ApplyResources(ErrorLV, "ErrorLV");
			ErrorLV.ForeColor = Color.Red;
			ErrorLV.Name = "ErrorLV";
			// 
			// StateLV
			// 
			resources.ApplyResources(StateLV, "StateLV");
			StateLV.Name = "StateLV";
			// 
			// ErrorL
			// 
			resources.ApplyResources(ErrorL, "ErrorL");
			ErrorL.Name = "ErrorL";
			// 
			// StateL
			// 
			resources.ApplyResources(StateL, "StateL");
			StateL.Name = "StateL";
			// 
			// StatusGB
			// 
			resources.ApplyResources(StatusGB, "StatusGB");
			StatusGB.Controls.Add(WarningLV);
			StatusGB.Controls.Add(ServerLV);
			StatusGB.Controls.Add(ServerL);
			StatusGB.Controls.Add(DatabaseLV);
			StatusGB.Controls.Add(DatabaseL);
			StatusGB.Controls.Add(MailboxLV);
			StatusGB.Controls.Add(MailboxL);
			StatusGB.Controls.Add(progressBarMb);
			StatusGB.Controls.Add(WarningL);
			StatusGB.Controls.Add(ErrorLV);
			StatusGB.Controls.Add(StateLV);
			StatusGB.Controls.Add(ErrorL);
			StatusGB.Controls.Add(StateL);
			StatusGB.Name = "StatusGB";
			StatusGB.TabStop = false;
			// 
			// ServerLV
			// 
			resources.ApplyResources(ServerLV, "ServerLV");
			ServerLV.Name = "ServerLV";
			// 
			// ServerL
			// 
			resources.ApplyResources(ServerL, "ServerL");
			ServerL.Name = "ServerL";
			// 
			// DatabaseLV
			// 
			resources.ApplyResources(DatabaseLV, "DatabaseLV");
			DatabaseLV.Name = "DatabaseLV";
			// 
			// DatabaseL
			// 
			resources.ApplyResources(DatabaseL, "DatabaseL");
			DatabaseL.Name = "DatabaseL";
			// 
			// MailboxLV
			// 
			resources.ApplyResources(MailboxLV, "MailboxLV");
			MailboxLV.Name = "MailboxLV";
			// 
			// MailboxL
			// 
			resources.ApplyResources(MailboxL, "MailboxL");
			MailboxL.Name = "MailboxL";
			// 
			// progressBarMb
			// 
			resources.ApplyResources(progressBarMb, "progressBarMb");
			progressBarMb.Name = "progressBarMb";
			// 
			// ImpersonationGB
			// 
			resources.ApplyResources(ImpersonationGB, "ImpersonationGB");
			ImpersonationGB.Controls.Add(UserL);
			ImpersonationGB.Controls.Add(PasswordL);
			ImpersonationGB.Controls.Add(impersonationPassword);
			ImpersonationGB.Controls.Add(impersonationUser);
			ImpersonationGB.Controls.Add(impersonationEnabled);
			ImpersonationGB.Name = "ImpersonationGB";
			ImpersonationGB.TabStop = false;
			// 
			// UserL
			// 
			resources.ApplyResources(UserL, "UserL");
			UserL.Name = "UserL";
			// 
			// PasswordL
			// 
			resources.ApplyResources(PasswordL, "PasswordL");
			PasswordL.Name = "PasswordL";
			// 
			// impersonationPassword
			// 
			resources.ApplyResources(impersonationPassword, "impersonationPassword");
			impersonationPassword.Cursor = Cursors.IBeam;
			impersonationPassword.Name = "impersonationPassword";
			impersonationPassword.UseSystemPasswordChar = true;
			// 
			// impersonationUser
			// 
			resources.ApplyResources(impersonationUser, "impersonationUser");
			impersonationUser.Cursor = Cursors.IBeam;
			impersonationUser.Name = "impersonationUser";
			// 
			// impersonationEnabled
			// 
			resources.ApplyResources(impersonationEnabled, "impersonationEnabled");
			impersonationEnabled.Cursor = Cursors.Hand;
			impersonationEnabled.Name = "impersonationEnabled";
			impersonationEnabled.UseVisualStyleBackColor = true;
			impersonationEnabled.CheckedChanged += new EventHandler(impersonationEnabled_CheckedChanged);
			// 
			// RestoreExchange
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(239, 243, 250);
			Controls.Add(panel10);
			Controls.Add(panel11);
			Controls.Add(panel3);
			Controls.Add(panel1);
			Controls.Add(ImpersonationGB);
			Controls.Add(StatusGB);
			Name = "RestoreExchange";
			FormClosing += new FormClosingEventHandler(RestoreExchange_FormClosing);
			Shown += new EventHandler(RestoreExchange_Shown);
			panel1.ResumeLayout(false);
			((ISupportInitialize)pictureBoxLogo).EndInit();
			panel11.ResumeLayout(false);
			StatusGB.ResumeLayout(false);
			StatusGB.PerformLayout();
			ImpersonationGB.ResumeLayout(false);
			ImpersonationGB.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Calls one delegate repeatedly on a dedicated background thread, pausing interval
		/// milliseconds between calls.
		/// </summary>
		private class RefreshState
		{
			public delegate void Refresh();

			private Thread t;
			private bool loop;
			private Refresh refresh;
			private int interval;
			private readonly object tlock = new object();

			public RefreshState(Refresh refresh, int interval)
			{
				this.refresh = refresh;
				this.interval = interval;
			}

			public void start()
			{
				// Stopping first ensures at most one loop thread exists.
				stop();
				lock (tlock) {
					loop = true;
					t = new Thread(new ThreadStart(execute));
					t.IsBackground = true;
					t.Start();
				}
			}

			/// <summary>
			/// Clears loop, then checks every 100 ms until the thread has ended before dropping it.
			/// </summary>
			public void stop()
			{
				while (true) {
					lock (tlock) {
						loop = false;
						if (t == null || !t.IsAlive) {
							t = null;
							break;
						}
					}
					Thread.Sleep(100);
				}
			}

			/// <summary>
			/// Each pass rechecks t and loop under tlock, so a stop takes effect before the next
			/// refresh call.
			/// </summary>
			private void execute()
			{
				while (true) {
					lock (tlock) {
						if (t == null || !loop) {
							break;
						}
						refresh();
					}
					Thread.Sleep(interval);
				}
			}
		}

	}
}
