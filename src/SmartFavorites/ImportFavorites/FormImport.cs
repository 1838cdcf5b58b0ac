/*
 * Options and import/export dialog. On load it fills the browser list from the Web_PreferedBrowse
 * names, shows the current default browser and the saved start-minimized flag, and suggests the
 * user's Favorites folder. OK writes both options through ClassXMLSettingWork and also updates the
 * default browser held in ClassTools. Import and Export hand the folder to ClassImport at the root
 * category "0". A successful import closes the dialog with OK, while an error from either action
 * is shown in a message and leaves the dialog open.
 */
namespace ImportFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::SmartFavorites;
	using global::SmartFavorites.Class;

	/// <summary>
	/// Tab 0 holds the options, tab 1 the import and export of Internet Shortcut folders.
	/// </summary>
	public class FormImport : Form
	{
		private TabControl tabControl1;

		private TabPage tabPageOptions;

		private TabPage tabPageImport;

		private Label label1;

		private ComboBox comboBoxBrowse;

		private CheckBox checkBoxStartMinmized;

		private Label label2;

		private TextBox textBoxFolder;

		private Button buttonImport;

		private Button buttonExport;

		private Button buttonCancel;

		private Button buttonNotesSave;

		private Container components = null;

		/// <summary>
		/// The tab shown: 0 options, 1 import and export.
		/// </summary>
		public int user_showImport
		{
			get
			{
				return tabControl1.SelectedIndex;
			}
			set
			{
				tabControl1.SelectedIndex = value;
			}
		}

		public FormImport()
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
			tabControl1 = new TabControl();
			tabPageOptions = new TabPage();
			tabPageImport = new TabPage();
			label1 = new Label();
			comboBoxBrowse = new ComboBox();
			checkBoxStartMinmized = new CheckBox();
			label2 = new Label();
			textBoxFolder = new TextBox();
			buttonImport = new Button();
			buttonExport = new Button();
			buttonCancel = new Button();
			buttonNotesSave = new Button();
			tabControl1.SuspendLayout();
			tabPageOptions.SuspendLayout();
			tabPageImport.SuspendLayout();
			SuspendLayout();
			tabControl1.Controls.Add(tabPageOptions);
			tabControl1.Controls.Add(tabPageImport);
			tabControl1.Location = new Point(8, 8);
			tabControl1.Name = "tabControl1";
			tabControl1.Size = new Size(360, 136);
			tabControl1.TabIndex = 0;
			tabPageOptions.Controls.Add(label1);
			tabPageOptions.Controls.Add(comboBoxBrowse);
			tabPageOptions.Controls.Add(checkBoxStartMinmized);
			tabPageOptions.Name = "tabPageOptions";
			tabPageOptions.Size = new Size(352, 110);
			tabPageOptions.TabIndex = 0;
			tabPageOptions.Text = "Options";
			label1.Location = new Point(8, 16);
			label1.Name = "label1";
			label1.Size = new Size(104, 23);
			label1.TabIndex = 10;
			label1.Text = "Default Browser:";
			comboBoxBrowse.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxBrowse.Location = new Point(120, 16);
			comboBoxBrowse.Name = "comboBoxBrowse";
			comboBoxBrowse.Size = new Size(144, 21);
			comboBoxBrowse.TabIndex = 0;
			checkBoxStartMinmized.Location = new Point(120, 48);
			checkBoxStartMinmized.Name = "checkBoxStartMinmized";
			checkBoxStartMinmized.Size = new Size(144, 24);
			checkBoxStartMinmized.TabIndex = 1;
			checkBoxStartMinmized.Text = "Start Minimized";
			tabPageImport.Controls.Add(label2);
			tabPageImport.Controls.Add(textBoxFolder);
			tabPageImport.Controls.Add(buttonImport);
			tabPageImport.Controls.Add(buttonExport);
			tabPageImport.Name = "tabPageImport";
			tabPageImport.Size = new Size(352, 110);
			tabPageImport.TabIndex = 1;
			tabPageImport.Text = "Import/Export";
			label2.Location = new Point(8, 16);
			label2.Name = "label2";
			label2.Size = new Size(64, 23);
			label2.TabIndex = 10;
			label2.Text = "Folder:";
			textBoxFolder.BorderStyle = BorderStyle.FixedSingle;
			textBoxFolder.Location = new Point(72, 16);
			textBoxFolder.Name = "textBoxFolder";
			textBoxFolder.Size = new Size(272, 20);
			textBoxFolder.TabIndex = 0;
			buttonImport.FlatStyle = FlatStyle.Flat;
			buttonImport.Location = new Point(200, 48);
			buttonImport.Name = "buttonImport";
			buttonImport.Size = new Size(64, 24);
			buttonImport.TabIndex = 1;
			buttonImport.Text = "Import";
			buttonImport.Click += new EventHandler(buttonImport_Click);
			buttonExport.FlatStyle = FlatStyle.Flat;
			buttonExport.Location = new Point(280, 48);
			buttonExport.Name = "buttonExport";
			buttonExport.Size = new Size(64, 24);
			buttonExport.TabIndex = 2;
			buttonExport.Text = "Export";
			buttonExport.Click += new EventHandler(buttonExport_Click);
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.FlatStyle = FlatStyle.Flat;
			buttonCancel.Location = new Point(304, 152);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(64, 24);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "Cancel";
			buttonNotesSave.FlatStyle = FlatStyle.Flat;
			buttonNotesSave.Location = new Point(224, 152);
			buttonNotesSave.Name = "buttonNotesSave";
			buttonNotesSave.Size = new Size(64, 24);
			buttonNotesSave.TabIndex = 1;
			buttonNotesSave.Text = "OK";
			buttonNotesSave.Click += new EventHandler(buttonNotesSave_Click);
			CancelButton = buttonCancel;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(378, 186);
			base.Controls.Add(tabControl1);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonNotesSave);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "FormImport";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Options";
			base.Load += new EventHandler(FormImport_Load);
			tabControl1.ResumeLayout(false);
			tabPageOptions.ResumeLayout(false);
			tabPageImport.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void FormImport_Load(object sender, EventArgs e)
		{
			// The browser setting is stored by enum name, so the list offers exactly those names.
			comboBoxBrowse.Items.AddRange(Enum.GetNames(typeof(Web_PreferedBrowse)));
			comboBoxBrowse.Text = ClassTools.SETTING_DEFAULT_EXPLORER;
			ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
			// The flag is kept as the text "1" or "0", with "0" when it was never saved.
			checkBoxStartMinmized.Checked = oSetting.getSetting(setting_keys.StartMinmized.ToString(), "0").Equals("1");
			textBoxFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
		}

		/// <summary>
		/// Saves the options.
		/// </summary>
		private void buttonNotesSave_Click(object sender, EventArgs e)
		{
			ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
			oSetting.saveSetting(setting_keys.DefaultBrowse.ToString(), comboBoxBrowse.Text);
			oSetting.saveSetting(setting_keys.StartMinmized.ToString(), checkBoxStartMinmized.Checked ? "1" : "0");
			// Updated in memory as well, so code reading ClassTools.SETTING_DEFAULT_EXPLORER sees
			// the new choice without reloading the settings.
			ClassTools.SETTING_DEFAULT_EXPLORER = comboBoxBrowse.Text;
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Imports the folder under the root; OK then has FormHome reload the tree.
		/// </summary>
		private void buttonImport_Click(object sender, EventArgs e)
		{
			try
			{
				new ClassImport().importFavorites(textBoxFolder.Text, "0");
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception oErr)
			{
				MessageBox.Show(oErr.Message);
			}
		}

		private void buttonExport_Click(object sender, EventArgs e)
		{
			try
			{
				new ClassImport().exportFavorites(textBoxFolder.Text, "0");
				// Export keeps the dialog open and reports the folder it used.
				MessageBox.Show("Exported to " + textBoxFolder.Text);
			}
			catch (Exception oErr)
			{
				MessageBox.Show(oErr.Message);
			}
		}
	}
}
