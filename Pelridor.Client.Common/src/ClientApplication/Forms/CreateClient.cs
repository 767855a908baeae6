/*
 * Collects a password and an encryption key, each typed twice, for a company whose identifier and
 * licence expiry come in through SetClientData, then registers the account at the remote service.
 * The four Validated handlers keep the ErrorProvider messages of each pair of boxes in step as the
 * user moves between fields. The create button re-runs the full checks and goes on only when all
 * four boxes show no error. It then hashes the password, derives an RFC 2898 value with a fresh
 * GUID salt, calls the remote service, and on success copies the credentials into App. The
 * congratulation panel that follows can save the login, password and key into a PDF sheet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using NLog;
using Pelridor;
using Pelridor.Properties;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Security;
using Pelridor.Common.Utils;
using File = System.IO.File;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientApplication.Forms;

namespace Pelridor.Client.ClientApplication.Forms {
	public partial class CreateClient : Form {
		/// <summary>
		/// Shared by all instances; only the create handler logs through it.
		/// </summary>
		private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Expiry passed to SetClientData; converted with UTCDateTime.Create each time the remote
		/// call is made.
		/// </summary>
		private DateTime licenceExpiration;
		/// <summary>
		/// When true, SetClientData does not show the dialog, and a successful create leaves the
		/// registration panel in place.
		/// </summary>
		private bool modifyCompanyData = false;
		private String companyIdentifier= "";
		/// <summary>
		/// Stays -1 until SetClientData sets it; sent unchanged to the remote service.
		/// </summary>
		private int productId = -1;
		/// <summary>
		/// Drawn anew on every create attempt and sent together with the derived password value.
		/// </summary>
		private Guid salt;
		private DateTime expiration;
		/// <summary>
		/// Public so the caller can read the outcome after ShowDialog returns; false until a remote
		/// create reports success.
		/// </summary>
		public bool isClientCreated = false;
		/// <summary>
		/// Set by the create handler and read by RemoteServicesCreateClient; holds only the derived
		/// value, never the typed password.
		/// </summary>
		private String passwordRFC2898Value = "";


		public CreateClient() {
			InitializeComponent();
			Utils.BrendButton(flatButtonCreate);
			Utils.BrendButton(flatButtonEnd);
			this.Text = String.Format(BrandParameters.ProductName);
			this.Icon = BrandIcons.Main;
			this.pictureBoxLogo.Image = BrandImages.LoginLogo;

		}

		/// <summary>
		/// Must run before the create button is used, because companyIdentifier, licenceExpiration
		/// and productId feed both the remote call and the PDF sheet.
		/// </summary>
		public void SetClientData(string companyIdentifier, DateTime licenceExpiration, int productId, bool modifyCompanyData) {
			this.modifyCompanyData = modifyCompanyData;
			this.companyIdentifier = companyIdentifier;
			this.textBoxCompanyName.Text = companyIdentifier;
			this.licenceExpiration = licenceExpiration;
			this.textBoxLicenceExpiration.Text = licenceExpiration.ToShortDateString();
            // Product 1 is sent as 3; any other id passes through unchanged, e.g. 2 stays 2.
            if (productId == 1)
            {
                this.productId = 3;
            }
            else
            {
                this.productId = productId;
            }

			// ShowDialog blocks until the form closes, so the caller sees isClientCreated only
			// after the user is done; with modifyCompanyData true the form is not shown here.
			if (!modifyCompanyData) {
				this.panelRegistration.Visible = true;
				this.ShowDialog();

			}
		}

		/// <summary>
		/// Runs when the password box loses focus. Builds the password box's own messages, then
		/// recomputes the confirm box's messages, so fixing one side clears a stale error on the
		/// other.
		/// </summary>
		private void textBoxPassword_Validated(object sender, EventArgs e) {
			StringBuilder stringBuilder = new StringBuilder();

			// An empty box gets no message here, so tabbing through an untouched field shows
			// nothing; the create button catches empty input through the length rule.
			if (!textBoxPassword.Text.Equals("") && !IsPasswordValid(textBoxPassword.Text)) {
				stringBuilder.AppendLine(AppResources.TOOSHORT_PASSWORD);
			}

			// A mismatch is reported only while both boxes hold text.
			if (!textBoxPassword.Text.Equals("") && !textBoxConfirmPassword.Text.Equals("") && !IsPasswordsMach(textBoxPassword.Text, textBoxConfirmPassword.Text)) {
				stringBuilder.AppendLine(AppResources.DIFFERENT_PASSWORDS);
			}
			StringBuilder stringBuilderConfirm = new StringBuilder();
			// The confirm box keeps "too short" only if it already showed it and its text still
			// fails; this handler never adds a length error to the other box for the first time.
			if (errorProvider1.GetError(textBoxConfirmPassword).Contains(AppResources.TOOSHORT_PASSWORD) && !IsPasswordValid(textBoxConfirmPassword.Text)) {
				stringBuilderConfirm.AppendLine(AppResources.TOOSHORT_PASSWORD);
			}
			// The confirm box's mismatch follows this box: if it was shown, it stays only while
			// the mismatch just found still holds; if not shown, it is added when one was just
			// found.
			if (errorProvider1.GetError(textBoxConfirmPassword).Contains(AppResources.DIFFERENT_PASSWORDS)) {
				if (stringBuilder.ToString().Contains(AppResources.DIFFERENT_PASSWORDS)) {
					stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_PASSWORDS);
				}
			}
			else if (stringBuilder.ToString().Contains(AppResources.DIFFERENT_PASSWORDS)) {
				if (!IsPasswordsMach(textBoxConfirmPassword.Text, textBoxPassword.Text)) {
					stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_PASSWORDS);
				}
			}

			if (!stringBuilderConfirm.ToString().Equals("")) {
				errorProvider1.SetError(textBoxConfirmPassword, stringBuilderConfirm.ToString());
			}
			else {
				errorProvider1.SetError(textBoxConfirmPassword, string.Empty);
			}

			if (!stringBuilder.ToString().Equals("")) {
				errorProvider1.SetError(textBoxPassword, stringBuilder.ToString());
				return;
			}
			errorProvider1.SetError(textBoxPassword, string.Empty);
		}

		/// <summary>
		/// Mirror of the password handler with the roles of the two boxes swapped.
		/// </summary>
		private void textBoxConfirmPassword_Validated(object sender, EventArgs e) {
			StringBuilder stringBuilderConfirm = new StringBuilder();
			if (!textBoxConfirmPassword.Text.Equals("")) {
				if (!IsPasswordValid(textBoxConfirmPassword.Text)) {
					stringBuilderConfirm.AppendLine(AppResources.TOOSHORT_PASSWORD);
				}
			}
			else { // in case if a user click 2 times empty textBoxConfirmPassword

				// An emptied confirm box gets no message of its own, so the password handler
				// refreshes both boxes first; the steps below then recompute both from the state
				// it leaves.
				textBoxPassword_Validated(this, new EventArgs());

			}

			if (!textBoxPassword.Text.Equals("") && !textBoxConfirmPassword.Text.Equals("") && !IsPasswordsMach(textBoxConfirmPassword.Text, textBoxPassword.Text)) {
				stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_PASSWORDS);
			}

			StringBuilder stringBuilder = new StringBuilder();
			// Same carry-over rule as in the password handler: an error already on the partner box
			// is kept only while it still holds.
			if (errorProvider1.GetError(textBoxPassword).Contains(AppResources.TOOSHORT_PASSWORD) && !IsPasswordValid(textBoxPassword.Text)) {
				stringBuilder.AppendLine(AppResources.TOOSHORT_PASSWORD);
			}
			if (errorProvider1.GetError(textBoxPassword).Contains(AppResources.DIFFERENT_PASSWORDS)) {
				if (stringBuilderConfirm.ToString().Contains(AppResources.DIFFERENT_PASSWORDS)) {
					stringBuilder.AppendLine(AppResources.DIFFERENT_PASSWORDS);
				}
			}
			else if (stringBuilderConfirm.ToString().Contains(AppResources.DIFFERENT_PASSWORDS)) {
				if (!IsPasswordsMach(textBoxPassword.Text, textBoxConfirmPassword.Text)) {
					stringBuilder.AppendLine(AppResources.DIFFERENT_PASSWORDS);
				}
			}
			if (!stringBuilder.ToString().Equals(""))
				errorProvider1.SetError(textBoxPassword, stringBuilder.ToString());
			else
				errorProvider1.SetError(textBoxPassword, string.Empty);
			if (!stringBuilderConfirm.ToString().Equals("")) {
				errorProvider1.SetError(textBoxConfirmPassword, stringBuilderConfirm.ToString());
				return;
			}
			errorProvider1.SetError(textBoxConfirmPassword, string.Empty);

		}

		/// <summary>
		/// Same flow as the password handler for the key pair with the key messages; the length
		/// check is IsPasswordValid, which applies the same six-character, no-space rule as
		/// IsEncryptionKeyValid.
		/// </summary>
		private void textBoxEncryptionKey_Validated(object sender, EventArgs e) {
			StringBuilder stringBuilder = new StringBuilder();

			if (!textBoxEncryptionKey.Text.Equals("") && !IsPasswordValid(textBoxEncryptionKey.Text)) {
				stringBuilder.AppendLine(AppResources.ERROR_VALIDATION_LENGHT_6);
			}

			if (!textBoxEncryptionKey.Text.Equals("") && !textBoxConfirmEncryptionKey.Text.Equals("") && !IsPasswordsMach(textBoxEncryptionKey.Text, textBoxConfirmEncryptionKey.Text)) {
				stringBuilder.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
			}
			StringBuilder stringBuilderConfirm = new StringBuilder();
			if (errorProvider1.GetError(textBoxConfirmEncryptionKey).Contains(AppResources.ERROR_VALIDATION_LENGHT_6) && !IsPasswordValid(textBoxConfirmEncryptionKey.Text)) {
				stringBuilderConfirm.AppendLine(AppResources.ERROR_VALIDATION_LENGHT_6);
			}
			if (errorProvider1.GetError(textBoxConfirmEncryptionKey).Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
				if (stringBuilder.ToString().Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
					stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
				}
			}
			else if (stringBuilder.ToString().Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
				if (!IsPasswordsMach(textBoxConfirmEncryptionKey.Text, textBoxEncryptionKey.Text)) {
					stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
				}
			}

			if (!stringBuilderConfirm.ToString().Equals("")) {
				errorProvider1.SetError(textBoxConfirmEncryptionKey, stringBuilderConfirm.ToString());
			}
			else {
				errorProvider1.SetError(textBoxConfirmEncryptionKey, string.Empty);
			}

			if (!stringBuilder.ToString().Equals("")) {
				errorProvider1.SetError(textBoxEncryptionKey, stringBuilder.ToString());
				return;
			}
			errorProvider1.SetError(textBoxEncryptionKey, string.Empty);
		}

		/// <summary>
		/// Mirror of the key handler for the confirm box; an emptied box first refreshes both
		/// through textBoxEncryptionKey_Validated.
		/// </summary>
		private void textBoxConfirmEncryptionKey_Validated(object sender, EventArgs e) {
			StringBuilder stringBuilderConfirm = new StringBuilder();
			if (!textBoxConfirmEncryptionKey.Text.Equals("")) {
				if (!IsPasswordValid(textBoxConfirmEncryptionKey.Text)) {
					stringBuilderConfirm.AppendLine(AppResources.ERROR_VALIDATION_LENGHT_6);
				}
			}
			else { // in case if a user click 2 times empty textBoxConfirmEncryptionKey

				textBoxEncryptionKey_Validated(this, new EventArgs());

			}

			if (!textBoxEncryptionKey.Text.Equals("") && !textBoxConfirmEncryptionKey.Text.Equals("") && !IsPasswordsMach(textBoxConfirmEncryptionKey.Text, textBoxEncryptionKey.Text)) {
				stringBuilderConfirm.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
			}

			StringBuilder stringBuilder = new StringBuilder();
			if (errorProvider1.GetError(textBoxEncryptionKey).Contains(AppResources.ERROR_VALIDATION_LENGHT_6) && !IsPasswordValid(textBoxEncryptionKey.Text)) {
				stringBuilder.AppendLine(AppResources.ERROR_VALIDATION_LENGHT_6);
			}
			if (errorProvider1.GetError(textBoxEncryptionKey).Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
				if (stringBuilderConfirm.ToString().Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
					stringBuilder.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
				}
			}
			else if (stringBuilderConfirm.ToString().Contains(AppResources.DIFFERENT_ENCRYPTIONKEYS)) {
				if (!IsPasswordsMach(textBoxEncryptionKey.Text, textBoxConfirmEncryptionKey.Text)) {
					stringBuilder.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
				}
			}

			if (!stringBuilder.ToString().Equals(""))
				errorProvider1.SetError(textBoxEncryptionKey, stringBuilder.ToString());
			else
				errorProvider1.SetError(textBoxEncryptionKey, string.Empty);

			if (!stringBuilderConfirm.ToString().Equals("")) {
				errorProvider1.SetError(textBoxConfirmEncryptionKey, stringBuilderConfirm.ToString());
				return;
			}
			errorProvider1.SetError(textBoxConfirmEncryptionKey, string.Empty);
		}

		/// <summary>
		/// Puts every message on textBox only and checks the length of password1 alone; the create
		/// handler calls it twice with the arguments swapped, so each box gets its own messages.
		/// </summary>
		private void PasswordValidation(TextBox textBox, TextBox textBox2, string password1, string password2) {
			StringBuilder stringBuilder = new StringBuilder();

			if (!IsPasswordValid(password1)) {
				stringBuilder.AppendLine(AppResources.TOOSHORT_PASSWORD);
			}

			if (!IsPasswordsMach(password1, password2)) {
				stringBuilder.AppendLine(AppResources.DIFFERENT_PASSWORDS);
			}

			// In the second call, clearing both boxes cannot erase an error set by the first: a
			// clean result means the texts are equal and the second passed the length rule, so the
			// first passed too.
			if (stringBuilder.ToString().Equals(string.Empty)) {
				errorProvider1.SetError(textBox, string.Empty);
				errorProvider1.SetError(textBox2, string.Empty);
			}
			else {
				errorProvider1.SetError(textBox, stringBuilder.ToString());
			}
		}

		/// <summary>
		/// Needs at least six characters and no space character; e.g. "abcdef" passes, while
		/// "abcde" and "abc def" fail. Tabs and other whitespace are not checked.
		/// </summary>
		private static bool IsPasswordValid(string password) {
			if (password.Length < 6)
				return false;
			if (password.Contains(" ")) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same two-call scheme as PasswordValidation, with the key messages.
		/// </summary>
		private void EncryptionKeyValidation(TextBox textBox, TextBox textBox2, string encryptionKey1, string encryptionKey2) {
			StringBuilder stringBuilder = new StringBuilder();

			if (!IsEncryptionKeyValid(encryptionKey1)) {
				stringBuilder.AppendLine(AppResources.ERROR_VALIDATION_LENGHT_6);
			}

			if (!IsPasswordsMach(encryptionKey1, encryptionKey2)) {
				stringBuilder.AppendLine(AppResources.DIFFERENT_ENCRYPTIONKEYS);
			}

			if (stringBuilder.ToString().Equals(string.Empty)) {
				errorProvider1.SetError(textBox, string.Empty);
				errorProvider1.SetError(textBox2, string.Empty);
			}
			else {
				errorProvider1.SetError(textBox, stringBuilder.ToString());
			}
		}

		private static bool IsEncryptionKeyValid(string encryptionKey) {
			if (encryptionKey.Length < 6)
				return false;
			if (encryptionKey.Contains(" ")) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison, so "Secret1" and "secret1" count as different.
		/// </summary>
		private static bool IsPasswordsMach(string password1, string password2) {
			return password1.Equals(password2);
		}


		private void flatButtonCreate_Click(object sender, EventArgs e) {
			try {
				// These four calls refresh every error text, so the check below sees current
				// results even if no Validated event has fired.
				PasswordValidation(textBoxPassword, textBoxConfirmPassword, textBoxPassword.Text, textBoxConfirmPassword.Text);
				PasswordValidation(textBoxConfirmPassword, textBoxPassword, textBoxConfirmPassword.Text, textBoxPassword.Text);
				EncryptionKeyValidation(textBoxEncryptionKey, textBoxConfirmEncryptionKey, textBoxEncryptionKey.Text, textBoxConfirmEncryptionKey.Text);
				EncryptionKeyValidation(textBoxConfirmEncryptionKey, textBoxEncryptionKey, textBoxConfirmEncryptionKey.Text, textBoxEncryptionKey.Text);

				if (errorProvider1.GetError(textBoxPassword) == "" && errorProvider1.GetError(textBoxConfirmPassword) == "" && errorProvider1.GetError(textBoxEncryptionKey) == "" && errorProvider1.GetError(textBoxConfirmEncryptionKey) == "") {
					PasswordHash passwordHash = PasswordHash.Create(textBoxPassword.Text);

					// A new salt on each click, so a retry after a failed remote call sends a
					// different derived value.
					salt = Guid.NewGuid();
					// Derived from the password hash, not the typed password, together with the
					// salt's string form.
					PasswordRFC2898 rfc2898 = new PasswordRFC2898(passwordHash.Value, salt.ToString());
					passwordRFC2898Value = rfc2898.Value;
					expiration = new System.DateTime();
					expiration = UTCDateTime.Create(licenceExpiration);
					// RemoteServicesCreateClient reads salt and passwordRFC2898Value, so both must
					// be set before this call.
					this.isClientCreated = RemoteServicesCreateClient();

					// The plain credentials reach the App fields only after the service reports
					// success.
					if (this.isClientCreated) {
						App.encryptionKey = textBoxEncryptionKey.Text;
						App.userName = companyIdentifier;
						App.password = textBoxPassword.Text;

						// Swaps to the congratulation panel, where the End button replaces Create.
						if (!this.modifyCompanyData) {
							panelCongratulation.Visible = true;
							flatButtonEnd.Visible = true;
							flatButtonCreate.Visible = false;
							panelRegistration.Visible = false;
						}
					}
				}
			}
			catch (Exception ex) {
				// Any failure, the remote call included, is logged with its innermost exception,
				// and the form stays as it was so the user can try again.
				nlogger.ErrorException(ex.GetBaseException().Message, ex.GetBaseException());
			}
		}

		/// <summary>
		/// Recomputes expiration itself but relies on salt and passwordRFC2898Value from the create
		/// handler.
		/// </summary>
		public bool RemoteServicesCreateClient() {
			expiration = new System.DateTime();
			expiration = UTCDateTime.Create(this.licenceExpiration);
			return Remote.RemoteServices.Instance.Others.CreateClient(companyIdentifier, passwordRFC2898Value, salt, expiration, productId);

		}

		/// <summary>
		/// Writes the login, password and key as typed into a PDF built from an HTML template, with
		/// a table inserted at a placeholder.
		/// </summary>
		private void buttonSaveClientData_Click(object sender, EventArgs e) {
			try {

				saveFileDialog1.DefaultExt = "pdf";
				saveFileDialog1.Filter = "Text files (*.pdf)|*.pdf|All files (*.*)|*.*";

				if (saveFileDialog1.ShowDialog() != DialogResult.OK) {
					return;
				}
				string savePath = string.Empty;
				savePath = saveFileDialog1.FileName;
				
                // Heading, a paragraph holding only the [table] placeholder, and a closing note;
                // HTMLWorker turns this into elements below.
                string HTML = "\r\n                <html>\r\n                    <body>\r\n                        <header> \r\n                            <h1>Dane rejestracyjne usługi:</h1>\r\n                        </header>\r\n                        <div class='content'> \r\n                            <p>[table]</p>\r\n                        </div>\r\n                        <br/> <br/> \r\n                        <p>Pamiętaj! <br/>\r\n                        Utrata powyższych informacji spowoduje, że odzyskanie Twoich danych stanie się niemożliwe.</p>        \r\n                    <body>\r\n                </html>";
              
                // A4 page with margins of 50 points on the left, 10 on the right, 250 at the top
                // and 10 at the bottom, so the text starts 250 points down the page.
                Document document = new Document(PageSize.A4, 50, 10, 250, 10);
				iTextSharp.text.Image gif = iTextSharp.text.Image.GetInstance((byte[])new ImageConverter().ConvertTo(Pelridor.Properties.AppResources.certificateBackground, typeof(byte[])));
				// UNDERLYING draws the image behind the text; placed at 0,0 and scaled to 595 by
				// 840 points, it covers nearly the whole 595 by 842 A4 page.
				gif.Alignment = iTextSharp.text.Image.UNDERLYING;
				gif.SetAbsolutePosition(0, 0);
				gif.ScaleAbsolute(595, 840);
				
				// The writer has to be attached before Open so the content goes to the file.
				// The stream is also released when a step below fails before the document is closed.
				using (FileStream pdfStream = new FileStream(savePath, FileMode.Create)) {
				PdfWriter.GetInstance(document, pdfStream);
				document.Open();
				// The parent of the system folder is the Windows folder, so this points to
				// VERDANA.TTF in its Fonts subfolder, e.g. C:\Windows\Fonts\VERDANA.TTF.
				String fontPath = Path.Combine(Path.Combine(Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System)).FullName, "Fonts"), "VERDANA.TTF");

				document.Add(gif); // added a new picture to the canvas
				StyleSheet st = new StyleSheet();
				// Registers the font under the alias that the stylesheet's body face uses.
				FontFactory.Register(fontPath, "verdana");
				st.LoadTagStyle("body", "face", "verdana");
				// Identity-H encoding lets the parsed HTML text keep characters outside Latin-1.
				st.LoadTagStyle("body", "encoding", BaseFont.IDENTITY_H);

				st.LoadStyle("content", "align", "center");

				st.LoadTagStyle("h1", "size", "25pt");
				st.LoadTagStyle("h1", "color", "black");
				st.LoadTagStyle("h1", "align", "center");

				st.LoadTagStyle("table", "border", "1pt");

				//This one will embed the TTF font in the output file.
				BaseFont bf = BaseFont.CreateFont(fontPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);

				//You can use the font object for the content[chunk] text.
				iTextSharp.text.Font printFontBold = new iTextSharp.text.Font(bf, 14, 1, BaseColor.Blue);
				// Style 1 is bold in iTextSharp, so both fonts are bold and differ only in colour.
				iTextSharp.text.Font printFontRegular = new iTextSharp.text.Font(bf, 14, 1, BaseColor.Black);

				// Two columns with widths 1:2, so the labels take a third of the table width.
				PdfPTable table = new PdfPTable(2);
				table.SpacingBefore = 40;
				table.SpacingAfter = 200;
				float[] widths = new float[] { 1f, 2f };
				table.SetWidths(widths);


				PdfPCell cell = new PdfPCell(new Phrase("Login:", printFontBold));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);


				cell = new PdfPCell(new Phrase(companyIdentifier, printFontRegular));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);

				cell = new PdfPCell(new Phrase("Hasło:", printFontBold));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);


				cell = new PdfPCell(new Phrase(textBoxPassword.Text, printFontRegular));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);



				cell = new PdfPCell(new Phrase("Klucz szyfrujący:", printFontBold));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);

				cell = new PdfPCell(new Phrase(textBoxEncryptionKey.Text, printFontRegular));
				cell.Border = iTextSharp.text.Rectangle.NO_BORDER;
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				cell.MinimumHeight = 40f;
				table.AddCell(cell);


				// ParseToList returns the template's top-level elements in document order.
				var items = new List<IElement>(
				HtmlWorker.ParseToList(new StringReader(HTML), st));

				foreach (var item in items) {

					// The element whose first chunk is exactly "[table]" is replaced by the
					// credentials table; every other element is added as parsed.
					if (item.Chunks[0].Content.Equals("[table]")) {
						document.Add(table);
					}
					else
						document.Add(item);
				}

				// Closing the document finishes the PDF and closes the file stream it writes to.
				document.Close();
				}

				
			}
			catch (Exception ex) {
				nlogger.ErrorException(ex.GetBaseException().Message, ex.GetBaseException());
				MessageBox.Show(ex.GetBaseException().Message, BrandParameters.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closing the form ends the ShowDialog call in SetClientData.
		/// </summary>
		private void flatButtonEnd_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
