/*
 * About dialog showing the program version and either the registered user's name or the number of
 * launches so far.
 */
namespace SmartFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::SmartFavorites.Class;

	/// <summary>
	/// The program's name and version, and for an unregistered copy its launch count against the 15 allowed.
	/// </summary>
	public class FormHelp : Form
	{
		private Label labelTitle;

		private Label labelVersion;

		private Label labelRegistration;

		private Button buttonCancel;

		private Container components = null;

		public FormHelp()
		{
			// The labels are filled after InitializeComponent, because the controls do not exist
			// before it; their text comes from ClassTools static values read when the form is
			// built.
			InitializeComponent();
			labelVersion.Text = "Version " + ClassTools.APP_VERSION;
			if (ClassTools.APP_USER_REGISTRED)
			{
				labelRegistration.Text = "Registered to " + ClassTools.APP_USER_NAME;
			}
			else
			{
				labelRegistration.Text = "Unregistered: launched " + ClassTools.APP_DAIS_USED + " of 15 times";
			}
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
			labelTitle = new Label();
			labelVersion = new Label();
			labelRegistration = new Label();
			buttonCancel = new Button();
			SuspendLayout();
			labelTitle.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelTitle.Location = new Point(16, 8);
			labelTitle.Name = "labelTitle";
			labelTitle.Size = new Size(256, 24);
			labelTitle.TabIndex = 1;
			labelTitle.Text = "Smart Favorites";
			labelVersion.Location = new Point(16, 40);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new Size(256, 16);
			labelVersion.TabIndex = 2;
			labelRegistration.Location = new Point(16, 64);
			labelRegistration.Name = "labelRegistration";
			labelRegistration.Size = new Size(256, 16);
			labelRegistration.TabIndex = 3;
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.FlatStyle = FlatStyle.Flat;
			buttonCancel.Location = new Point(208, 96);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(64, 24);
			buttonCancel.TabIndex = 0;
			buttonCancel.Text = "Close";
			AcceptButton = buttonCancel;
			CancelButton = buttonCancel;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(288, 132);
			base.Controls.Add(labelTitle);
			base.Controls.Add(labelVersion);
			base.Controls.Add(labelRegistration);
			base.Controls.Add(buttonCancel);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "FormHelp";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Help";
			ResumeLayout(false);
		}
	}
}
