/*
 * Dialog for a category's name and password and its protected and favourite flags. The caller sets
 * the four properties, shows the form and reads them back. OK and Cancel only set DialogResult and
 * close the form, so nothing is saved here. Both flags go in and out as 1 or 0.
 */
namespace SmartFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;

	public class FormCategory : Form
	{
		private Label label1;

		private TextBox textBoxName;

		private Label label2;

		private TextBox textBoxPass1;

		private CheckBox checkBoxPassWordProtected;

		private CheckBox checkBoxFavorite;

		private Button buttonCancel;

		private Button buttonNotesSave;

		private Container components = null;

		public string user_name
		{
			get
			{
				return textBoxName.Text;
			}
			set
			{
				textBoxName.Text = value;
			}
		}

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

		/// <summary>
		/// 1 when the category is password-protected, else 0.
		/// </summary>
		public int user_PassWordProtected
		{
			get
			{
				return checkBoxPassWordProtected.Checked ? 1 : 0;
			}
			set
			{
				// Only 1 checks the box; any other number, such as 2, leaves it unchecked.
				checkBoxPassWordProtected.Checked = value == 1;
			}
		}

		/// <summary>
		/// 1 when the category is a favourite, else 0.
		/// </summary>
		public int user_isFavorite
		{
			get
			{
				return checkBoxFavorite.Checked ? 1 : 0;
			}
			set
			{
				checkBoxFavorite.Checked = value == 1;
			}
		}

		public FormCategory()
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
			label1 = new Label();
			textBoxName = new TextBox();
			label2 = new Label();
			textBoxPass1 = new TextBox();
			checkBoxPassWordProtected = new CheckBox();
			checkBoxFavorite = new CheckBox();
			buttonCancel = new Button();
			buttonNotesSave = new Button();
			SuspendLayout();
			label1.Location = new Point(8, 16);
			label1.Name = "label1";
			label1.Size = new Size(80, 23);
			label1.TabIndex = 10;
			label1.Text = "Name:";
			textBoxName.BorderStyle = BorderStyle.FixedSingle;
			textBoxName.Location = new Point(120, 16);
			textBoxName.MaxLength = 49;
			textBoxName.Name = "textBoxName";
			textBoxName.Size = new Size(144, 20);
			textBoxName.TabIndex = 0;
			textBoxName.Text = "";
			label2.Location = new Point(8, 48);
			label2.Name = "label2";
			label2.Size = new Size(80, 23);
			label2.TabIndex = 11;
			label2.Text = "Password:";
			textBoxPass1.BorderStyle = BorderStyle.FixedSingle;
			textBoxPass1.Location = new Point(120, 48);
			textBoxPass1.MaxLength = 20;
			textBoxPass1.Name = "textBoxPass1";
			textBoxPass1.PasswordChar = '*';
			textBoxPass1.Size = new Size(144, 20);
			textBoxPass1.TabIndex = 1;
			textBoxPass1.Text = "";
			checkBoxPassWordProtected.Location = new Point(120, 76);
			checkBoxPassWordProtected.Name = "checkBoxPassWordProtected";
			checkBoxPassWordProtected.Size = new Size(144, 24);
			checkBoxPassWordProtected.TabIndex = 2;
			checkBoxPassWordProtected.Text = "Password Protected";
			checkBoxFavorite.Location = new Point(120, 100);
			checkBoxFavorite.Name = "checkBoxFavorite";
			checkBoxFavorite.Size = new Size(144, 24);
			checkBoxFavorite.TabIndex = 3;
			checkBoxFavorite.Text = "Favorite";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.FlatStyle = FlatStyle.Flat;
			buttonCancel.Location = new Point(200, 136);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(64, 24);
			buttonCancel.TabIndex = 5;
			buttonCancel.Text = "Cancel";
			buttonNotesSave.DialogResult = DialogResult.OK;
			buttonNotesSave.FlatStyle = FlatStyle.Flat;
			buttonNotesSave.Location = new Point(120, 136);
			buttonNotesSave.Name = "buttonNotesSave";
			buttonNotesSave.Size = new Size(64, 24);
			buttonNotesSave.TabIndex = 4;
			buttonNotesSave.Text = "OK";
			AcceptButton = buttonNotesSave;
			CancelButton = buttonCancel;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(282, 172);
			base.Controls.Add(label1);
			base.Controls.Add(textBoxName);
			base.Controls.Add(label2);
			base.Controls.Add(textBoxPass1);
			base.Controls.Add(checkBoxPassWordProtected);
			base.Controls.Add(checkBoxFavorite);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonNotesSave);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "FormCategory";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Category";
			ResumeLayout(false);
		}
	}
}
