/*
 * Dialog that asks for a new link's name and address; on OK both are copied into user_web for the
 * caller, while Cancel leaves user_web as it was constructed.
 */
namespace SmartFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::SmartFavorites.Class;

	public class FormEdit : Form
	{
		private Label label1;

		private TextBox textBoxWebName;

		private Label label2;

		private TextBox textBoxWebURL1;

		private Button buttonCancel;

		private Button buttonNotesSave;

		private Container components = null;

		/// <summary>
		/// The new link; the name and address typed go into it on OK.
		/// </summary>
		public ClassWebEntity user_web = new ClassWebEntity();

		public FormEdit()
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
			textBoxWebName = new TextBox();
			label2 = new Label();
			textBoxWebURL1 = new TextBox();
			buttonCancel = new Button();
			buttonNotesSave = new Button();
			SuspendLayout();
			label1.Location = new Point(8, 16);
			label1.Name = "label1";
			label1.Size = new Size(80, 23);
			label1.TabIndex = 10;
			label1.Text = "Name:";
			textBoxWebName.BorderStyle = BorderStyle.FixedSingle;
			textBoxWebName.Location = new Point(96, 16);
			textBoxWebName.Name = "textBoxWebName";
			textBoxWebName.Size = new Size(264, 20);
			textBoxWebName.TabIndex = 0;
			textBoxWebName.Text = "";
			label2.Location = new Point(8, 48);
			label2.Name = "label2";
			label2.Size = new Size(80, 23);
			label2.TabIndex = 11;
			label2.Text = "Url:";
			textBoxWebURL1.BorderStyle = BorderStyle.FixedSingle;
			textBoxWebURL1.Location = new Point(96, 48);
			textBoxWebURL1.Name = "textBoxWebURL1";
			textBoxWebURL1.Size = new Size(264, 20);
			textBoxWebURL1.TabIndex = 1;
			textBoxWebURL1.Text = "http://";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.FlatStyle = FlatStyle.Flat;
			buttonCancel.Location = new Point(296, 80);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(64, 24);
			buttonCancel.TabIndex = 3;
			buttonCancel.Text = "Cancel";
			buttonNotesSave.FlatStyle = FlatStyle.Flat;
			buttonNotesSave.Location = new Point(216, 80);
			buttonNotesSave.Name = "buttonNotesSave";
			buttonNotesSave.Size = new Size(64, 24);
			buttonNotesSave.TabIndex = 2;
			buttonNotesSave.Text = "OK";
			buttonNotesSave.Click += new EventHandler(buttonNotesSave_Click);
			AcceptButton = buttonNotesSave;
			CancelButton = buttonCancel;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(378, 116);
			base.Controls.Add(label1);
			base.Controls.Add(textBoxWebName);
			base.Controls.Add(label2);
			base.Controls.Add(textBoxWebURL1);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonNotesSave);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "FormEdit";
			StartPosition = FormStartPosition.CenterParent;
			Text = "New Link";
			ResumeLayout(false);
		}

		/// <summary>
		/// OK has no DialogResult of its own, so this handler closes the form after copying; only
		/// name and url are filled, and every other field keeps its default.
		/// </summary>
		private void buttonNotesSave_Click(object sender, EventArgs e)
		{
			user_web.web_name = textBoxWebName.Text;
			user_web.web_url = textBoxWebURL1.Text;
			base.DialogResult = DialogResult.OK;
		}
	}
}
