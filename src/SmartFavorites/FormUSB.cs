/*
 * Lists the logical drives found through WMI and copies the application's database and executable
 * to the selected drive, or copies the database back from it. Load fills the list. Each copy link
 * reads the first selected item's drive name, joins it with the file's name, and copies through
 * ClassFIleTools, reporting in the status label.
 */
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Management;
using global::System.Windows.Forms;
using global::SmartFavorites.Class;

namespace SmartFavorites
{
	public class FormUSB : Form
	{
		private Button buttonCancel;

		private ListView listView1;

		private Label label2;

		private Label labelCopyTo;

		private Label labelCopyFrom;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader5;

		private Label labelWebHits;

		private CheckBox checkBoxOverwrite;

		private ImageList imageListWeb;

		private IContainer components;

		public FormUSB()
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
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormUSB));
			checkBoxOverwrite = new System.Windows.Forms.CheckBox();
			buttonCancel = new System.Windows.Forms.Button();
			listView1 = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			columnHeader4 = new System.Windows.Forms.ColumnHeader();
			columnHeader5 = new System.Windows.Forms.ColumnHeader();
			label2 = new System.Windows.Forms.Label();
			labelCopyTo = new System.Windows.Forms.Label();
			labelCopyFrom = new System.Windows.Forms.Label();
			labelWebHits = new System.Windows.Forms.Label();
			imageListWeb = new System.Windows.Forms.ImageList(components);
			SuspendLayout();
			checkBoxOverwrite.Checked = true;
			checkBoxOverwrite.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxOverwrite.Location = new System.Drawing.Point(16, 144);
			checkBoxOverwrite.Name = "checkBoxOverwrite";
			checkBoxOverwrite.Size = new System.Drawing.Size(144, 24);
			checkBoxOverwrite.TabIndex = 77;
			checkBoxOverwrite.Text = "OverWrite";
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonCancel.ImageIndex = 1;
			buttonCancel.Location = new System.Drawing.Point(214, 232);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(64, 24);
			buttonCancel.TabIndex = 70;
			buttonCancel.Text = "Close";
			listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
			{
				columnHeader1,
				columnHeader2,
				columnHeader3,
				columnHeader4,
				columnHeader5
			});
			listView1.HideSelection = false;
			listView1.LargeImageList = imageListWeb;
			listView1.Location = new System.Drawing.Point(16, 24);
			listView1.Name = "listView1";
			listView1.Size = new System.Drawing.Size(264, 112);
			listView1.SmallImageList = imageListWeb;
			listView1.StateImageList = imageListWeb;
			listView1.TabIndex = 78;
			listView1.View = System.Windows.Forms.View.Details;
			columnHeader1.Text = "Disk";
			columnHeader1.Width = 160;
			columnHeader2.Text = "Type";
			columnHeader2.Width = 101;
			columnHeader3.Text = "Space";
			columnHeader3.Width = 97;
			label2.Location = new System.Drawing.Point(16, 8);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(136, 16);
			label2.TabIndex = 79;
			label2.Text = "Select Disk To Copy";
			labelCopyTo.BackColor = System.Drawing.Color.Transparent;
			labelCopyTo.Cursor = System.Windows.Forms.Cursors.Hand;
			labelCopyTo.ForeColor = System.Drawing.Color.Blue;
			labelCopyTo.Location = new System.Drawing.Point(16, 176);
			labelCopyTo.Name = "labelCopyTo";
			labelCopyTo.Size = new System.Drawing.Size(264, 16);
			labelCopyTo.TabIndex = 80;
			labelCopyTo.Text = "Copy To Disk (USB)";
			labelCopyTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelCopyTo.Click += new System.EventHandler(labelCopyTo_Click);
			labelCopyFrom.BackColor = System.Drawing.Color.Transparent;
			labelCopyFrom.Cursor = System.Windows.Forms.Cursors.Hand;
			labelCopyFrom.ForeColor = System.Drawing.Color.Blue;
			labelCopyFrom.Location = new System.Drawing.Point(16, 208);
			labelCopyFrom.Name = "labelCopyFrom";
			labelCopyFrom.Size = new System.Drawing.Size(264, 16);
			labelCopyFrom.TabIndex = 81;
			labelCopyFrom.Text = "Copy From Disk (USB)";
			labelCopyFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelCopyFrom.Click += new System.EventHandler(labelCopyFrom_Click);
			labelWebHits.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			labelWebHits.BackColor = System.Drawing.Color.Gray;
			labelWebHits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			labelWebHits.Location = new System.Drawing.Point(16, 240);
			labelWebHits.Name = "labelWebHits";
			labelWebHits.Size = new System.Drawing.Size(160, 16);
			labelWebHits.TabIndex = 82;
			labelWebHits.Text = "Ready";
			labelWebHits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			imageListWeb.ImageSize = new System.Drawing.Size(16, 16);
			imageListWeb.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListWeb.ImageStream");
			imageListWeb.TransparentColor = System.Drawing.Color.Transparent;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(292, 273);
			base.Controls.Add(labelWebHits);
			base.Controls.Add(labelCopyFrom);
			base.Controls.Add(labelCopyTo);
			base.Controls.Add(label2);
			base.Controls.Add(listView1);
			base.Controls.Add(checkBoxOverwrite);
			base.Controls.Add(buttonCancel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "FormUSB";
			Text = "FormUSB";
			base.Load += new System.EventHandler(FormUSB_Load);
			ResumeLayout(false);
		}

		private void labelCopyTo_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please Select Disk");
				return;
			}
			base.Cursor = Cursors.WaitCursor;
			string mdbFile = ClassDataSetStructur.APP_MDB;
			string exeFile = ClassDataSetStructur.APP_EXE;
			string mdbDest = listView1.SelectedItems[0].Text + "//" + ClassFIleTools.getFileName(mdbFile);
			string exeDest = listView1.SelectedItems[0].Text + "//" + ClassFIleTools.getFileName(exeFile);
			// The database is copied before the executable; with OverWrite unticked a file already
			// on the drive is kept. The status reads "Copied OK" after both.
			copyToDisk(mdbFile, mdbDest);
			copyToDisk(exeFile, exeDest);
			labelWebHits.Text = "Copied OK";
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows a message and copies nothing only when OverWrite is off and the destination
		/// exists; otherwise the copy runs.
		/// </summary>
		private void copyToDisk(string file, string dest)
		{
			if (!checkBoxOverwrite.Checked && ClassFIleTools.existsFile(dest))
			{
				MessageBox.Show(dest + " Already Exists");
			}
			else
			{
				ClassFIleTools.copyFile(file, dest);
			}
		}

		private void labelCopyFrom_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please Select Disk");
				return;
			}
			base.Cursor = Cursors.WaitCursor;
			string mdbFile = ClassDataSetStructur.APP_MDB;
			string source = listView1.SelectedItems[0].Text + "//" + ClassFIleTools.getFileName(mdbFile);
			// The check is on the file at the selected drive that is copied from.
			if (!ClassFIleTools.existsFile(source))
			{
				base.Cursor = Cursors.Default;
				MessageBox.Show(source + " Not Founded");
			}
			else
			{
				// Writes the drive's database to the application's own database path; the
				// OverWrite box is not consulted in this direction.
				ClassFIleTools.copyFile(source, mdbFile);
				labelWebHits.Text = "Copied OK";
				base.Cursor = Cursors.Default;
			}
		}

		private void FormUSB_Load(object sender, EventArgs e)
		{
			GetLocalDrives();
		}

		private void GetLocalDrives()
		{
			listView1.Items.Clear();
			// Every logical disk is listed, so network, optical and RAM drives appear alongside
			// removable ones.
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk");
			ManagementObjectCollection disks = searcher.Get();
			ListViewItem listItem;
			string diskName, driveType;
			// The Type column names the DriveType, 0 to 6 in Win32_LogicalDisk.
			string[] driveTypeNames = { "Unknown", "No Root Directory", "Removable Disk", "Local Disk", "Network Drive", "Compact Disc", "RAM Disk" };
			foreach (ManagementObject disk in disks)
			{
				diskName = disk["Name"].ToString();
				driveType = disk["DriveType"].ToString();
				listItem = listView1.Items.Add(diskName);
				// Image 1 is the default; DriveType 2 switches to image 0, and 0, 4, 5 or 6 switch
				// to image 2, so only types 1 and 3 keep image 1.
				listItem.ImageIndex = 1;
				if (driveType.Equals("2"))
				{
					listItem.ImageIndex = 0;
				}
				if (driveType.Equals("5") || driveType.Equals("6") || driveType.Equals("4") || driveType.Equals("0"))
				{
					listItem.ImageIndex = 2;
				}
				// For example, DriveType 3 shows Local Disk in the Type column.
				listItem.SubItems.Add(driveTypeNames[int.Parse(driveType)]);
			}
			disks.Dispose();
			searcher.Dispose();
		}
	}
}
