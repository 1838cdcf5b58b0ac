/*
 * Runs a small, semi-transparent, always-on-top window that stands in for the full main window and
 * can be dragged around the screen. Its right-click menu is rebuilt on every popup from the
 * favourites and link XML data, with one submenu per unlocked category. Each link item carries its
 * ID in its text, which the click handler parses to look up and open that link. The mouse-down,
 * mouse-move and mouse-up handlers share the drag fields to move the borderless form.
 * Double-clicking, the "Show Full" item or the middle label switches back to the main window, and
 * the close label or "Exit" ends the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Data;
using System.Data.OleDb;
using AxSHDocVw;
using System.Management;
using System.Xml.Serialization;
using SmartFavorites.Class;

namespace SmartFavorites
{
	public class FormFront : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItemRootFull;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemRootLink;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemRootExit;
		private System.Windows.Forms.Label labelMenuFront;
		private System.Windows.Forms.Label labelMenuMiniFull;
		private System.Windows.Forms.Label labelMenuMiniCLose;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		int loaded = 0;
		private Control m_control_main;
		/// <summary>
		/// Set on mouse down and cleared on mouse up; mouse move repositions the form only while
		/// this is true.
		/// </summary>
		bool draggingMain = false;
		/// <summary>
		/// Press point in client coordinates, held fixed for the whole drag so the form follows the
		/// cursor's offset from it.
		/// </summary>
		int startMainx = 0;
		int startMainy = 0;

		public FormFront()
		{
			//
			// Erforderlich für Windows Form-Designer-Unterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormFront));
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItemRootFull = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemRootLink = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemRootExit = new System.Windows.Forms.MenuItem();
			this.labelMenuFront = new System.Windows.Forms.Label();
			this.labelMenuMiniFull = new System.Windows.Forms.Label();
			this.labelMenuMiniCLose = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemRootFull,
																						 this.menuItem2,
																						 this.menuItemRootLink,
																						 this.menuItem4,
																						 this.menuItemRootExit});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItemRootFull
			// 
			this.menuItemRootFull.Index = 0;
			this.menuItemRootFull.Text = "Show Full";
			this.menuItemRootFull.Click += new System.EventHandler(this.labelMenuMiniFull_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// menuItemRootLink
			// 
			this.menuItemRootLink.Index = 2;
			this.menuItemRootLink.Text = "Links";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// menuItemRootExit
			// 
			this.menuItemRootExit.Index = 4;
			this.menuItemRootExit.Text = "Exit";
			this.menuItemRootExit.Click += new System.EventHandler(this.labelMenuMiniCLose_Click);
			// 
			// labelMenuFront
			// 
			this.labelMenuFront.BackColor = System.Drawing.Color.Transparent;
			this.labelMenuFront.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMenuFront.ForeColor = System.Drawing.Color.White;
			this.labelMenuFront.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuFront.Image")));
			this.labelMenuFront.Location = new System.Drawing.Point(2, 2);
			this.labelMenuFront.Name = "labelMenuFront";
			this.labelMenuFront.Size = new System.Drawing.Size(15, 15);
			this.labelMenuFront.TabIndex = 74;
			this.labelMenuFront.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.labelMenuFront.Click += new System.EventHandler(this.labelMenuFront_Click);
			// 
			// labelMenuMiniFull
			// 
			this.labelMenuMiniFull.BackColor = System.Drawing.Color.Transparent;
			this.labelMenuMiniFull.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMenuMiniFull.ForeColor = System.Drawing.Color.White;
			this.labelMenuMiniFull.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuMiniFull.Image")));
			this.labelMenuMiniFull.Location = new System.Drawing.Point(18, 2);
			this.labelMenuMiniFull.Name = "labelMenuMiniFull";
			this.labelMenuMiniFull.Size = new System.Drawing.Size(15, 15);
			this.labelMenuMiniFull.TabIndex = 73;
			this.labelMenuMiniFull.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.labelMenuMiniFull.Click += new System.EventHandler(this.labelMenuMiniFull_Click);
			// 
			// labelMenuMiniCLose
			// 
			this.labelMenuMiniCLose.BackColor = System.Drawing.Color.Transparent;
			this.labelMenuMiniCLose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMenuMiniCLose.ForeColor = System.Drawing.Color.White;
			this.labelMenuMiniCLose.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuMiniCLose.Image")));
			this.labelMenuMiniCLose.Location = new System.Drawing.Point(36, 2);
			this.labelMenuMiniCLose.Name = "labelMenuMiniCLose";
			this.labelMenuMiniCLose.Size = new System.Drawing.Size(15, 15);
			this.labelMenuMiniCLose.TabIndex = 72;
			this.labelMenuMiniCLose.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.labelMenuMiniCLose.Click += new System.EventHandler(this.labelMenuMiniCLose_Click);
			// 
			// FormFront
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(144, 224);
			this.ContextMenu = this.contextMenu1;
			this.Controls.Add(this.labelMenuFront);
			this.Controls.Add(this.labelMenuMiniFull);
			this.Controls.Add(this.labelMenuMiniCLose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormFront";
			this.ShowInTaskbar = false;
			this.Text = "FormFront";
			this.TopMost = true;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseDown_main);
			this.Click += new System.EventHandler(this.FormFront_Click);
			this.Load += new System.EventHandler(this.FormFront_Load);
			this.DoubleClick += new System.EventHandler(this.FormFront_DoubleClick);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseUp_main);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseMove_main);
			this.ResumeLayout(false);

		}
		#endregion
        private MenuItem loadWebForMenu(String id, MenuItem menuLink1)
        {
            ClassXMLWebWork classWeb = new ClassXMLWebWork();
            DataTable dtLink = classWeb.LoadDataTableForCategorie(id);
            // Sized to the row count and filled in row order through i.
            MenuItem[] items = new MenuItem[dtLink.Rows.Count];
            int i = 0;
            foreach(DataRow dr1 in dtLink.Rows)
			{
				
                String ID      = dr1[DBF_Web.ID.ToString()].ToString()+"";
                String Name    = dr1[DBF_Web.Name.ToString()].ToString()+"";
              
				
				
				MenuItem menuLink2 = new MenuItem();
                // The text carries the ID before the '#', which menuItemLinks_Click parses back;
                // ID "12" with name "News" gives "12#News".
                menuLink2.Text = int.Parse(ID)+"#"+Name;
                menuLink2.Click += new System.EventHandler(this.menuItemLinks_Click);
				items[i] = menuLink2;
                i++;
			
			}
            // With no rows nothing is added, so an empty category stays a plain item without a
            // submenu.
            if (dtLink.Rows.Count > 0)
            {
                menuLink1.MenuItems.AddRange(items);
            }
            return menuLink1;
        }

		/// <summary>
		/// Fills Links with one submenu per favourite category that is not locked, holding that category's links.
		/// </summary>
		public void loadMenus() 
		{
			// Emptied first because every popup calls this again; otherwise the categories would
			// pile up each time.
			this.menuItemRootLink.MenuItems.Clear();
			ClassXMLFavoritesWork oCategories = new ClassXMLFavoritesWork();
			foreach (DataRow dr in oCategories.getTableFavorites().Rows)
			{
				// A locked favourite shows no links until its password is typed in the main window.
				if (new ClassXMLFavoritesWork().isCategorieLocked(dr[DBF_Categories.ID.ToString()].ToString()))
				{
					continue;
				}
				MenuItem menuLink1 = new MenuItem(dr[DBF_Categories.Name.ToString()].ToString());
				this.menuItemRootLink.MenuItems.Add(loadWebForMenu(dr[DBF_Categories.ID.ToString()].ToString(), menuLink1));
			}
		}

		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			// Rebuilding on each popup makes the menu follow the current XML data and lock state.
			loadMenus();
		}

		private void FormFront_Load(object sender, System.EventArgs e)
		{

			// Shrinks the 144x224 designer size to 56x56, leaving the three 15-pixel labels at x
			// 2, 18 and 36 in view.
			this.Width = 56;
			this.Height = 56;
			this.Opacity = 0.75;
			setToolTips();
		}
		
		private void ctl_MouseDown_main(object sender, System.Windows.Forms.MouseEventArgs e)      {        
		  startMainx = e.X; //gets the location of the X and Y cordinates
		  startMainy = e.Y;
		  m_control_main = this;
		  draggingMain = true;
		}     
		
		// moving       
		private void ctl_MouseMove_main(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(draggingMain)
			{
				// e.X is relative to the form, which itself moves, so the form is shifted by the
				// cursor's offset from the press point; Left 100, pressed at X 10, now at X 25
				// gives 115.
				int newX = m_control_main.Left + e.X - startMainx;
				int newY = m_control_main.Top + e.Y - startMainy;
				// Both values must be positive, so a drag stops short of the screen's left and top
				// edges.
				if(newX > 0 && newY  > 0)
				{
					m_control_main.Left = newX;
					m_control_main.Top = newY;
				}
			}
		}     
		
		//onmouse up     
		private void ctl_MouseUp_main(object sender, System.Windows.Forms.MouseEventArgs e)      
		{        
			draggingMain = false;
		}

		private void FormFront_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the link whose ID stands before the '#' of the item's text.
		/// </summary>
		private void menuItemLinks_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An unregistered copy used for more than 15 days shows the help form instead of
				// opening the link, as FormHome does.
				if (!ClassTools.APP_USER_REGISTRED && ClassTools.APP_DAIS_USED > 15)
				{
					FormHelp oHelp = new FormHelp();
					oHelp.ShowDialog();
					return;
				}
				string text = ((MenuItem)sender).Text;
				// IndexOf finds the first '#', so a '#' inside the name does not matter; "12#News"
				// gives "12". A text without '#' makes Substring throw, and the catch below shows
				// that message.
				string id = text.Substring(0, text.IndexOf("#"));
				ClassWebEntity web = new ClassXMLWebWork().getWebFromXML(id);
				ClassURL.openWeb(web.web_url, id, web.web_WebPreferencesBrowse);
			}
			catch (Exception oErr)
			{
				errorManager(oErr.Message);
			}
		}

		private void FormFront_DoubleClick(object sender, System.EventArgs e)
		{
			// Routes to the same handler as the "Show Full" item; null arguments are passed
			// because that handler does not read them.
			labelMenuMiniFull_Click(null, null);
		}

		private void labelMenuMiniCLose_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void labelMenuMiniFull_Click(object sender, System.EventArgs e)
		{
			// Shows the shared main window held in ClassDataSetStructur and hides this one, so
			// only one of the two is visible.
			ClassDataSetStructur.myFormHome.Show();
			this.Hide();
		}

		private void labelMenuFront_Click(object sender, System.EventArgs e)
		{

		}
		private void errorManager(string message)
		{
			// Resets the cursor before the modal message box blocks the form.
			this.Cursor = Cursors.Default;
			MessageBox.Show(message);
		}

		private void setToolTips() 
		{
			// The tooltip is set on the form itself, not on the three labels.
			ToolTip ToolTip1 = new ToolTip();
			ToolTip1.AutoPopDelay = 5000;
			ToolTip1.InitialDelay = 500;
			ToolTip1.ReshowDelay = 500;
			ToolTip1.ShowAlways = true;

			ToolTip1.SetToolTip(this, "Double CLick to Open Full");
		}
    }
}
