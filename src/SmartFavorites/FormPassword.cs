/*
 * Modal password prompt. The caller can preset the masked text and read it back through
 * user_Password, then checks DialogResult: OK sets it to OK, and Cancel clears the text before
 * setting Cancel.
 */
namespace SmartFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;

	public class FormPassword : Form
	{
		private Label label2;

		private TextBox textBoxPass1;

		private Button buttonCancel;

		private Button buttonNotesSave;

		private Label labelTitle;

		private Container components = null;

		/// <summary>
		/// Wraps the text box's Text directly, so setting it before showing the dialog prefills the
		/// masked field.
		/// </summary>
		public string user_Password
		{
			get
			{
				return textBoxPass1.Text;
			}
			set
			{
				textBoxPass1.Text = value;
			}
		}

		public FormPassword()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label2 = new Label();
			textBoxPass1 = new TextBox();
			buttonCancel = new Button();
			buttonNotesSave = new Button();
			labelTitle = new Label();
			SuspendLayout();
			label2.Location = new Point(8, 40);
			label2.Name = "label2";
			label2.Size = new Size(80, 23);
			label2.TabIndex = 67;
			label2.Text = "Password:";
			textBoxPass1.BorderStyle = BorderStyle.FixedSingle;
			textBoxPass1.Location = new Point(120, 40);
			textBoxPass1.MaxLength = 20;
			textBoxPass1.Name = "textBoxPass1";
			textBoxPass1.PasswordChar = '*';
			textBoxPass1.Size = new Size(144, 20);
			textBoxPass1.TabIndex = 0;
			textBoxPass1.Text = "";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.FlatStyle = FlatStyle.Flat;
			buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
			buttonCancel.ImageIndex = 1;
			buttonCancel.Location = new Point(200, 72);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(64, 24);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "Cancel";
			buttonCancel.Click += new EventHandler(buttonCancel_Click);
			buttonNotesSave.FlatStyle = FlatStyle.Flat;
			buttonNotesSave.ImageAlign = ContentAlignment.MiddleLeft;
			buttonNotesSave.ImageIndex = 1;
			buttonNotesSave.Location = new Point(120, 72);
			buttonNotesSave.Name = "buttonNotesSave";
			buttonNotesSave.Size = new Size(64, 24);
			buttonNotesSave.TabIndex = 1;
			buttonNotesSave.Text = "OK";
			buttonNotesSave.Click += new EventHandler(buttonNotesSave_Click);
			labelTitle.BackColor = Color.Transparent;
			labelTitle.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelTitle.ForeColor = Color.Black;
			labelTitle.Location = new Point(16, 8);
			labelTitle.Name = "labelTitle";
			labelTitle.Size = new Size(256, 24);
			labelTitle.TabIndex = 63;
			labelTitle.Text = "Enter Password: (Default: 12345)";
			AcceptButton = buttonNotesSave;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(282, 106);
			base.Controls.Add(label2);
			base.Controls.Add(textBoxPass1);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonNotesSave);
			base.Controls.Add(labelTitle);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "FormPassword";
			StartPosition = FormStartPosition.CenterParent;
			Text = "FormPassword";
			ResumeLayout(false);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Clearing first means a caller reading user_Password after Cancel gets an empty
			// string instead of the typed text.
			textBoxPass1.Text = "";
			base.DialogResult = DialogResult.Cancel;
		}

		private void buttonNotesSave_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}
	}
}
