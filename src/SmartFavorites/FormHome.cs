/*
 * Main window of a favourites manager: a category tree on the left, the favourites of the selected
 * category (or an embedded browser at the root), and tabs below to edit, search, filter and scan
 * pages. Data comes from the XML helper classes into the tree and list; selecting a row loads one
 * ClassWebEntity into mySelectedWeb, setData copies it into the controls, and getData copies edits
 * back before Save writes them. mySelectedNode and mySelectedWeb are the state most handlers
 * share, and clearData resets the controls, sets mySelectedWeb to null and disables Save and
 * Delete until setData runs again. Drag and drop moves categories and favourites between
 * categories, and the borderless window is moved, resized and swapped for a front form by its own
 * top-bar handlers.
 */
namespace SmartFavorites {
    using HTML;
    using ImportFavorites;
    using SmartFavorites.Class;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for FormHome.
    /// </summary>
    public class FormHome : System.Windows.Forms.Form {
        /// <summary>
        /// Node the category actions work on. It is set by AfterSelect and by any mouse press on
        /// the tree, right clicks included, so the context menu acts on the node under the pointer.
        /// It is also set before loadWeb is called from other handlers. It is null when a press
        /// hits empty space.
        /// </summary>
        private System.Windows.Forms.TreeNode mySelectedNode;

        private System.Windows.Forms.ImageList imageListTreeView;

        private System.Windows.Forms.Panel panelTop;

        private System.Windows.Forms.Panel panelLeft;

        private System.Windows.Forms.Panel panelScreenCategories;

        private System.Windows.Forms.TreeView treeViewCategories;

        private System.Windows.Forms.Splitter splitter1;

        private System.Windows.Forms.Panel panelBottom;

        private System.Windows.Forms.Panel panelFill;

        private System.Windows.Forms.Panel panelFillTop;

        private System.Windows.Forms.Panel panelFillBottom;

        private System.Windows.Forms.ListView listViewWeb;

        private System.Windows.Forms.ColumnHeader columnHeaderWeb1;

        private System.Windows.Forms.ColumnHeader columnHeaderWeb2;

        private System.Windows.Forms.ColumnHeader columnHeaderWeb3;

        /// <summary>
        /// Hidden ID column, width 0. Its cell is sub-item 3 of each row and holds the favourite id
        /// that selection and drag and drop read back.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeaderWeb5;

        private System.Windows.Forms.Label labelToolExit;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Label labelToolImport;

        /// <summary>
        /// Images 0 to 9 feed the ten icon choice panels in Load. Save appends one more image each
        /// time it saves a favourite whose icon file exists.
        /// </summary>
        private System.Windows.Forms.ImageList imageListWeb;

        private System.Windows.Forms.Label labelToolNew;

        private System.Windows.Forms.Label labelToolDelete;

        private System.Windows.Forms.ContextMenu contextMenuTreeView;

        private System.Windows.Forms.MenuItem menuItemNewCategorie;

        private System.Windows.Forms.MenuItem menuItemTreeViewRename;

        private System.Windows.Forms.MenuItem menuItem1;

        private System.Windows.Forms.MenuItem menuItemTreeViewDelete;

        private System.Windows.Forms.Panel panelScreenPropiertiesGeneral;

        private System.Windows.Forms.TextBox textBoxWebNotes;

        private System.Windows.Forms.TextBox textBoxWebPassword;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.TextBox textBoxWebUser;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.LinkLabel linkWebUrl2;

        private System.Windows.Forms.LinkLabel linkWebUrl1;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.TextBox textBoxWebName;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.TextBox textBoxWebURL1;

        private System.Windows.Forms.TextBox textBoxWebURL2;

        private System.Windows.Forms.Label labelWebHits;

        private System.Windows.Forms.Label labelWebLastVisit;

        /// <summary>
        /// Enabled only while a favourite is shown: setData turns it on and clearData turns it off,
        /// the same as Delete.
        /// </summary>
        private System.Windows.Forms.Label labelToolSave;

        private System.Windows.Forms.Panel panelScreenPropiertiesMetadata;

        private System.Windows.Forms.Label labelMenuWebReadInfo;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.TextBox textBoxWebDescription;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox textBoxWebKeyWords;

        private System.Windows.Forms.Label labelToolUSB;

        private System.Windows.Forms.Label labelMenuMiniCLose;

        private System.Windows.Forms.Label labelMenuMiniFull;

        private System.Windows.Forms.Label labelMenuFront;

        private System.Windows.Forms.ComboBox comboBoxState;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.TextBox textBoxWebHead;

        private System.Windows.Forms.TabPage tabPage3;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label label15;

        /// <summary>
        /// Besides being a caption, its Tag holds the chosen font color index, which getData parses
        /// as an integer.
        /// </summary>
        private System.Windows.Forms.Label labelFontColor;

        private System.Windows.Forms.ComboBox comboBoxWebBrowse;

        private System.Windows.Forms.ComboBox comboBoxWebFontBold;

        private System.Windows.Forms.Label labelWebIcon;

        /// <summary>
        /// Preview of the chosen icon. Its Tag holds the icon index that getData parses into the
        /// favourite.
        /// </summary>
        private System.Windows.Forms.Panel panelWebIcon;

        private System.Windows.Forms.Panel panelWebIcon9;

        private System.Windows.Forms.Panel panelWebIcon8;

        private System.Windows.Forms.Panel panelWebIcon7;

        private System.Windows.Forms.Panel panelWebIcon6;

        private System.Windows.Forms.Panel panelWebIcon5;

        private System.Windows.Forms.Panel panelWebIcon4;

        private System.Windows.Forms.Panel panelWebIcon3;

        private System.Windows.Forms.Panel panelWebIcon2;

        private System.Windows.Forms.Panel panelWebIcon1;

        private System.Windows.Forms.Panel panelWebIcon0;

        private System.Windows.Forms.Panel panelWebFontColor6;

        private System.Windows.Forms.Panel panelWebFontColor5;

        private System.Windows.Forms.Panel panelWebFontColor4;

        private System.Windows.Forms.Panel panelWebFontColor3;

        private System.Windows.Forms.Panel panelWebFontColor2;

        private System.Windows.Forms.Panel panelWebFontColor1;

        private System.Windows.Forms.Panel panelWebFontColor0;

        private System.Windows.Forms.TabPage tabPage4;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.TextBox textBoxSearchText;

        private System.Windows.Forms.Label labelSearchClick;

        private System.Windows.Forms.CheckBox checkBoxSearchUrl;

        private System.Windows.Forms.CheckBox checkBoxSearchName;

        private System.Windows.Forms.CheckBox checkBoxSearchDes;

        private System.Windows.Forms.CheckBox checkBoxSearchKeywords;

        private System.Windows.Forms.Label labelMenuHelp;

        private System.Windows.Forms.TabPage tabPage5;

        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Label labelToolsGetLinksUrl;

        private System.Windows.Forms.ColumnHeader columnHeader1;

        private System.Windows.Forms.ColumnHeader columnHeader2;

        private System.Windows.Forms.ColumnHeader columnHeader3;

        /// <summary>
        /// Tool results list. Each item's Tag is "0" for a link that can be opened in a browser and
        /// "1" for plain text that goes to the clipboard for Notepad.
        /// </summary>
        private System.Windows.Forms.ListView listViewLinks;

        private System.Windows.Forms.Label labelToolsGetPicturesUrl;

        private System.Windows.Forms.Label labelStatus;

        private System.Windows.Forms.Label labelStatusInfo;

        private System.Windows.Forms.Label labelToolsGetHead;

        private System.Windows.Forms.Label labelToolsGetComments;

        private System.Windows.Forms.Label labelToolsGetObjects;

        private System.Windows.Forms.PictureBox pictureBoxIcon;

        private System.Windows.Forms.Label labelToolsGetEmbed;

        private System.Windows.Forms.ContextMenu contextMenuListViewTools;

        private System.Windows.Forms.MenuItem menuItem4;

        private System.Windows.Forms.MenuItem menuItemToolsCopyRowClipboard;

        private System.Windows.Forms.MenuItem menuItemToolsOpenRowNotepad;

        private System.Windows.Forms.MenuItem menuItemToolsOpenAllRowNotepad;

        private System.Windows.Forms.MenuItem menuItemToolsCopyAllRowClipboard;

        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Source address for every tool and for reading meta data. setData fills it from the
        /// favourite's first URL and clearData empties it, after which getAndCheckURL throws.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxToolsFromUrl;

        private System.Windows.Forms.MenuItem menuItem2;

        private System.Windows.Forms.MenuItem menuItemToolsFullHtml;

        private System.Windows.Forms.MenuItem menuItem5;

        private System.Windows.Forms.MenuItem menuItemToolsCopyOpen;

        private System.Windows.Forms.TabPage tabPage6;

        private System.Windows.Forms.Label labelFiltrrersLoad50;

        private System.Windows.Forms.Label labelToolOptions;

        /// <summary>
        /// Embedded browser stacked over listViewWeb in the same panel. AfterSelect shows it only
        /// while the root category is selected, and then it covers the list.
        /// </summary>
        private AxSHDocVw.AxWebBrowser axWebBrowser1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The favourite whose data is on screen. It starts as an empty entity, but clearData sets
        /// it to null, so handlers that use it must run only after a row was selected.
        /// </summary>
        private SmartFavorites.Class.ClassWebEntity mySelectedWeb = new SmartFavorites.Class.ClassWebEntity();

        /// <summary>
        /// True while a drag is over the tree. DragOver selects the node under the pointer as
        /// feedback, and this flag makes AfterSelect ignore those selections, so no list reload or
        /// password prompt happens in the middle of a drag.
        /// </summary>
        private bool isdrap = false;
        /// <summary>
        /// Source of the current drag: true for a category node from the tree, false for a
        /// favourite row from the list. DragOver and DragDrop read the payload by the matching
        /// type.
        /// </summary>
        private bool fromTreeView = false;

        public FormHome() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 1 for normal size, 0 for filling the screen's working area; labelMenuMiniFull_Click
        /// toggles between them.
        /// </summary>
        private int formState = 1;

        #region "Windows Form Designer generated code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormHome));
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelToolOptions = new System.Windows.Forms.Label();
            this.labelMenuHelp = new System.Windows.Forms.Label();
            this.labelMenuFront = new System.Windows.Forms.Label();
            this.labelMenuMiniFull = new System.Windows.Forms.Label();
            this.labelMenuMiniCLose = new System.Windows.Forms.Label();
            this.labelToolUSB = new System.Windows.Forms.Label();
            this.labelToolSave = new System.Windows.Forms.Label();
            this.labelToolDelete = new System.Windows.Forms.Label();
            this.labelToolNew = new System.Windows.Forms.Label();
            this.labelToolImport = new System.Windows.Forms.Label();
            this.labelToolExit = new System.Windows.Forms.Label();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelStatusInfo = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelScreenCategories = new System.Windows.Forms.Panel();
            this.treeViewCategories = new System.Windows.Forms.TreeView();
            this.contextMenuTreeView = new System.Windows.Forms.ContextMenu();
            this.menuItemNewCategorie = new System.Windows.Forms.MenuItem();
            this.menuItemTreeViewRename = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemTreeViewDelete = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelFill = new System.Windows.Forms.Panel();
            this.panelFillBottom = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelScreenPropiertiesGeneral = new System.Windows.Forms.Panel();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.labelWebLastVisit = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelWebHits = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxWebURL2 = new System.Windows.Forms.TextBox();
            this.textBoxWebURL1 = new System.Windows.Forms.TextBox();
            this.textBoxWebNotes = new System.Windows.Forms.TextBox();
            this.textBoxWebPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxWebUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.linkWebUrl2 = new System.Windows.Forms.LinkLabel();
            this.linkWebUrl1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxWebName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelScreenPropiertiesMetadata = new System.Windows.Forms.Panel();
            this.textBoxWebHead = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelMenuWebReadInfo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxWebDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxWebKeyWords = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelWebIcon = new System.Windows.Forms.Panel();
            this.comboBoxWebFontBold = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panelWebIcon9 = new System.Windows.Forms.Panel();
            this.panelWebIcon8 = new System.Windows.Forms.Panel();
            this.panelWebIcon7 = new System.Windows.Forms.Panel();
            this.panelWebIcon6 = new System.Windows.Forms.Panel();
            this.panelWebIcon5 = new System.Windows.Forms.Panel();
            this.panelWebIcon4 = new System.Windows.Forms.Panel();
            this.panelWebIcon3 = new System.Windows.Forms.Panel();
            this.panelWebIcon2 = new System.Windows.Forms.Panel();
            this.panelWebIcon1 = new System.Windows.Forms.Panel();
            this.panelWebIcon0 = new System.Windows.Forms.Panel();
            this.panelWebFontColor6 = new System.Windows.Forms.Panel();
            this.panelWebFontColor5 = new System.Windows.Forms.Panel();
            this.panelWebFontColor4 = new System.Windows.Forms.Panel();
            this.panelWebFontColor3 = new System.Windows.Forms.Panel();
            this.panelWebFontColor2 = new System.Windows.Forms.Panel();
            this.panelWebFontColor1 = new System.Windows.Forms.Panel();
            this.panelWebFontColor0 = new System.Windows.Forms.Panel();
            this.comboBoxWebBrowse = new System.Windows.Forms.ComboBox();
            this.labelFontColor = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelWebIcon = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelSearchClick = new System.Windows.Forms.Label();
            this.checkBoxSearchUrl = new System.Windows.Forms.CheckBox();
            this.checkBoxSearchName = new System.Windows.Forms.CheckBox();
            this.checkBoxSearchDes = new System.Windows.Forms.CheckBox();
            this.checkBoxSearchKeywords = new System.Windows.Forms.CheckBox();
            this.textBoxSearchText = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBoxToolsFromUrl = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelToolsGetEmbed = new System.Windows.Forms.Label();
            this.labelToolsGetObjects = new System.Windows.Forms.Label();
            this.labelToolsGetComments = new System.Windows.Forms.Label();
            this.labelToolsGetHead = new System.Windows.Forms.Label();
            this.labelToolsGetPicturesUrl = new System.Windows.Forms.Label();
            this.labelToolsGetLinksUrl = new System.Windows.Forms.Label();
            this.listViewLinks = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuListViewTools = new System.Windows.Forms.ContextMenu();
            this.menuItemToolsCopyOpen = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItemToolsCopyRowClipboard = new System.Windows.Forms.MenuItem();
            this.menuItemToolsCopyAllRowClipboard = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemToolsOpenRowNotepad = new System.Windows.Forms.MenuItem();
            this.menuItemToolsOpenAllRowNotepad = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemToolsFullHtml = new System.Windows.Forms.MenuItem();
            this.imageListWeb = new System.Windows.Forms.ImageList(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.labelFiltrrersLoad50 = new System.Windows.Forms.Label();
            this.panelFillTop = new System.Windows.Forms.Panel();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.listViewWeb = new System.Windows.Forms.ListView();
            this.columnHeaderWeb1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWeb2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWeb3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWeb5 = new System.Windows.Forms.ColumnHeader();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelScreenCategories.SuspendLayout();
            this.panelFill.SuspendLayout();
            this.panelFillBottom.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelScreenPropiertiesGeneral.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelScreenPropiertiesMetadata.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panelFillTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTop.BackgroundImage")));
            this.panelTop.Controls.Add(this.labelToolOptions);
            this.panelTop.Controls.Add(this.labelMenuHelp);
            this.panelTop.Controls.Add(this.labelMenuFront);
            this.panelTop.Controls.Add(this.labelMenuMiniFull);
            this.panelTop.Controls.Add(this.labelMenuMiniCLose);
            this.panelTop.Controls.Add(this.labelToolUSB);
            this.panelTop.Controls.Add(this.labelToolSave);
            this.panelTop.Controls.Add(this.labelToolDelete);
            this.panelTop.Controls.Add(this.labelToolNew);
            this.panelTop.Controls.Add(this.labelToolImport);
            this.panelTop.Controls.Add(this.labelToolExit);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(700, 56);
            this.panelTop.TabIndex = 0;
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseUp_main);
            this.panelTop.DoubleClick += new System.EventHandler(this.panelTop_DoubleClick);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseMove_main);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseDown_main);
            // 
            // labelToolOptions
            // 
            this.labelToolOptions.BackColor = System.Drawing.Color.Transparent;
            this.labelToolOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolOptions.ForeColor = System.Drawing.Color.White;
            this.labelToolOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelToolOptions.Image")));
            this.labelToolOptions.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolOptions.Location = new System.Drawing.Point(344, 0);
            this.labelToolOptions.Name = "labelToolOptions";
            this.labelToolOptions.Size = new System.Drawing.Size(64, 48);
            this.labelToolOptions.TabIndex = 73;
            this.labelToolOptions.Text = "Options";
            this.labelToolOptions.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolOptions.Click += new System.EventHandler(this.labelToolOptions_Click);
            // 
            // labelMenuHelp
            // 
            this.labelMenuHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMenuHelp.BackColor = System.Drawing.Color.Transparent;
            this.labelMenuHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMenuHelp.ForeColor = System.Drawing.Color.White;
            this.labelMenuHelp.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuHelp.Image")));
            this.labelMenuHelp.Location = new System.Drawing.Point(664, 2);
            this.labelMenuHelp.Name = "labelMenuHelp";
            this.labelMenuHelp.Size = new System.Drawing.Size(15, 15);
            this.labelMenuHelp.TabIndex = 72;
            this.labelMenuHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelMenuHelp.Click += new System.EventHandler(this.labelMenuHelp_Click);
            // 
            // labelMenuFront
            // 
            this.labelMenuFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMenuFront.BackColor = System.Drawing.Color.Transparent;
            this.labelMenuFront.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMenuFront.ForeColor = System.Drawing.Color.White;
            this.labelMenuFront.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuFront.Image")));
            this.labelMenuFront.Location = new System.Drawing.Point(664, 16);
            this.labelMenuFront.Name = "labelMenuFront";
            this.labelMenuFront.Size = new System.Drawing.Size(15, 15);
            this.labelMenuFront.TabIndex = 71;
            this.labelMenuFront.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelMenuFront.Click += new System.EventHandler(this.labelMenuFront_Click);
            // 
            // labelMenuMiniFull
            // 
            this.labelMenuMiniFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMenuMiniFull.BackColor = System.Drawing.Color.Transparent;
            this.labelMenuMiniFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMenuMiniFull.ForeColor = System.Drawing.Color.White;
            this.labelMenuMiniFull.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuMiniFull.Image")));
            this.labelMenuMiniFull.Location = new System.Drawing.Point(680, 16);
            this.labelMenuMiniFull.Name = "labelMenuMiniFull";
            this.labelMenuMiniFull.Size = new System.Drawing.Size(15, 15);
            this.labelMenuMiniFull.TabIndex = 70;
            this.labelMenuMiniFull.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelMenuMiniFull.Click += new System.EventHandler(this.labelMenuMiniFull_Click);
            // 
            // labelMenuMiniCLose
            // 
            this.labelMenuMiniCLose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMenuMiniCLose.BackColor = System.Drawing.Color.Transparent;
            this.labelMenuMiniCLose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMenuMiniCLose.ForeColor = System.Drawing.Color.White;
            this.labelMenuMiniCLose.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuMiniCLose.Image")));
            this.labelMenuMiniCLose.Location = new System.Drawing.Point(680, 2);
            this.labelMenuMiniCLose.Name = "labelMenuMiniCLose";
            this.labelMenuMiniCLose.Size = new System.Drawing.Size(15, 15);
            this.labelMenuMiniCLose.TabIndex = 69;
            this.labelMenuMiniCLose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMenuMiniCLose.Click += new System.EventHandler(this.labelMenuMiniCLose_Click);
            // 
            // labelToolUSB
            // 
            this.labelToolUSB.BackColor = System.Drawing.Color.Transparent;
            this.labelToolUSB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolUSB.ForeColor = System.Drawing.Color.White;
            this.labelToolUSB.Image = ((System.Drawing.Image)(resources.GetObject("labelToolUSB.Image")));
            this.labelToolUSB.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolUSB.Location = new System.Drawing.Point(464, 0);
            this.labelToolUSB.Name = "labelToolUSB";
            this.labelToolUSB.Size = new System.Drawing.Size(64, 48);
            this.labelToolUSB.TabIndex = 68;
            this.labelToolUSB.Text = "USB";
            this.labelToolUSB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolUSB.Click += new System.EventHandler(this.labelToolUSB_Click);
            // 
            // labelToolSave
            // 
            this.labelToolSave.BackColor = System.Drawing.Color.Transparent;
            this.labelToolSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolSave.Enabled = false;
            this.labelToolSave.ForeColor = System.Drawing.Color.White;
            this.labelToolSave.Image = ((System.Drawing.Image)(resources.GetObject("labelToolSave.Image")));
            this.labelToolSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolSave.Location = new System.Drawing.Point(144, 0);
            this.labelToolSave.Name = "labelToolSave";
            this.labelToolSave.Size = new System.Drawing.Size(48, 48);
            this.labelToolSave.TabIndex = 67;
            this.labelToolSave.Text = "Save";
            this.labelToolSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolSave.Click += new System.EventHandler(this.labelToolSave_Click);
            // 
            // labelToolDelete
            // 
            this.labelToolDelete.BackColor = System.Drawing.Color.Transparent;
            this.labelToolDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolDelete.Enabled = false;
            this.labelToolDelete.ForeColor = System.Drawing.Color.White;
            this.labelToolDelete.Image = ((System.Drawing.Image)(resources.GetObject("labelToolDelete.Image")));
            this.labelToolDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolDelete.Location = new System.Drawing.Point(200, 0);
            this.labelToolDelete.Name = "labelToolDelete";
            this.labelToolDelete.Size = new System.Drawing.Size(48, 48);
            this.labelToolDelete.TabIndex = 66;
            this.labelToolDelete.Text = "Delete";
            this.labelToolDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolDelete.Click += new System.EventHandler(this.labelToolDelete_Click);
            // 
            // labelToolNew
            // 
            this.labelToolNew.BackColor = System.Drawing.Color.Transparent;
            this.labelToolNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolNew.ForeColor = System.Drawing.Color.White;
            this.labelToolNew.Image = ((System.Drawing.Image)(resources.GetObject("labelToolNew.Image")));
            this.labelToolNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolNew.Location = new System.Drawing.Point(88, 0);
            this.labelToolNew.Name = "labelToolNew";
            this.labelToolNew.Size = new System.Drawing.Size(48, 48);
            this.labelToolNew.TabIndex = 64;
            this.labelToolNew.Text = "New";
            this.labelToolNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolNew.Click += new System.EventHandler(this.labelToolNew_Click);
            // 
            // labelToolImport
            // 
            this.labelToolImport.BackColor = System.Drawing.Color.Transparent;
            this.labelToolImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolImport.ForeColor = System.Drawing.Color.White;
            this.labelToolImport.Image = ((System.Drawing.Image)(resources.GetObject("labelToolImport.Image")));
            this.labelToolImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolImport.Location = new System.Drawing.Point(400, 0);
            this.labelToolImport.Name = "labelToolImport";
            this.labelToolImport.Size = new System.Drawing.Size(64, 48);
            this.labelToolImport.TabIndex = 63;
            this.labelToolImport.Text = "Import";
            this.labelToolImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolImport.Click += new System.EventHandler(this.labelToolImport_Click);
            // 
            // labelToolExit
            // 
            this.labelToolExit.BackColor = System.Drawing.Color.Transparent;
            this.labelToolExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolExit.ForeColor = System.Drawing.Color.White;
            this.labelToolExit.Image = ((System.Drawing.Image)(resources.GetObject("labelToolExit.Image")));
            this.labelToolExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelToolExit.Location = new System.Drawing.Point(8, 2);
            this.labelToolExit.Name = "labelToolExit";
            this.labelToolExit.Size = new System.Drawing.Size(48, 46);
            this.labelToolExit.TabIndex = 62;
            this.labelToolExit.Text = "Exit";
            this.labelToolExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelToolExit.Click += new System.EventHandler(this.labelToolExit_Click);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottom.BackgroundImage")));
            this.panelBottom.Controls.Add(this.labelStatusInfo);
            this.panelBottom.Controls.Add(this.labelStatus);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 584);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(700, 16);
            this.panelBottom.TabIndex = 1;
            // 
            // labelStatusInfo
            // 
            this.labelStatusInfo.BackColor = System.Drawing.Color.DimGray;
            this.labelStatusInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStatusInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelStatusInfo.Location = new System.Drawing.Point(500, 0);
            this.labelStatusInfo.Name = "labelStatusInfo";
            this.labelStatusInfo.Size = new System.Drawing.Size(200, 16);
            this.labelStatusInfo.TabIndex = 1;
            this.labelStatusInfo.Text = "0";
            this.labelStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.BackColor = System.Drawing.Color.DimGray;
            this.labelStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(488, 15);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Status";
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.Controls.Add(this.panelScreenCategories);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 56);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(200, 528);
            this.panelLeft.TabIndex = 64;
            // 
            // panelScreenCategories
            // 
            this.panelScreenCategories.BackColor = System.Drawing.Color.Transparent;
            this.panelScreenCategories.Controls.Add(this.treeViewCategories);
            this.panelScreenCategories.Location = new System.Drawing.Point(8, 8);
            this.panelScreenCategories.Name = "panelScreenCategories";
            this.panelScreenCategories.Size = new System.Drawing.Size(144, 168);
            this.panelScreenCategories.TabIndex = 61;
            // 
            // treeViewCategories
            // 
            this.treeViewCategories.AllowDrop = true;
            this.treeViewCategories.BackColor = System.Drawing.Color.LightYellow;
            this.treeViewCategories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewCategories.ContextMenu = this.contextMenuTreeView;
            this.treeViewCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCategories.FullRowSelect = true;
            this.treeViewCategories.HideSelection = false;
            this.treeViewCategories.ImageList = this.imageListTreeView;
            this.treeViewCategories.LabelEdit = true;
            this.treeViewCategories.Location = new System.Drawing.Point(0, 0);
            this.treeViewCategories.Name = "treeViewCategories";
            this.treeViewCategories.Size = new System.Drawing.Size(144, 168);
            this.treeViewCategories.TabIndex = 59;
            this.treeViewCategories.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCategories_MouseDown);
            this.treeViewCategories.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewCategories_DragOver);
            this.treeViewCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCategories_AfterSelect);
            this.treeViewCategories.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewCategories_AfterLabelEdit);
            this.treeViewCategories.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewCategories_DragEnter);
            this.treeViewCategories.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewCategories_ItemDrag);
            this.treeViewCategories.DragLeave += new System.EventHandler(this.treeViewCategories_DragLeave);
            this.treeViewCategories.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewCategories_DragDrop);
            // 
            // contextMenuTreeView
            // 
            this.contextMenuTreeView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNewCategorie,
            this.menuItemTreeViewRename,
            this.menuItem1,
            this.menuItemTreeViewDelete});
            // 
            // menuItemNewCategorie
            // 
            this.menuItemNewCategorie.Index = 0;
            this.menuItemNewCategorie.Text = "New Category";
            this.menuItemNewCategorie.Click += new System.EventHandler(this.menuItemNewCategorie_Click);
            // 
            // menuItemTreeViewRename
            // 
            this.menuItemTreeViewRename.Index = 1;
            this.menuItemTreeViewRename.Text = "Edit Category";
            this.menuItemTreeViewRename.Click += new System.EventHandler(this.menuItemTreeViewRename_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // menuItemTreeViewDelete
            // 
            this.menuItemTreeViewDelete.Index = 3;
            this.menuItemTreeViewDelete.Text = "Delete Category";
            this.menuItemTreeViewDelete.Click += new System.EventHandler(this.menuItemTreeViewDelete_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Olive;
            this.splitter1.Location = new System.Drawing.Point(200, 56);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 528);
            this.splitter1.TabIndex = 65;
            this.splitter1.TabStop = false;
            // 
            // panelFill
            // 
            this.panelFill.BackColor = System.Drawing.Color.Transparent;
            this.panelFill.Controls.Add(this.panelFillBottom);
            this.panelFill.Controls.Add(this.panelFillTop);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(203, 56);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(497, 528);
            this.panelFill.TabIndex = 66;
            // 
            // panelFillBottom
            // 
            this.panelFillBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFillBottom.BackColor = System.Drawing.Color.DarkGray;
            this.panelFillBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFillBottom.Controls.Add(this.panel2);
            this.panelFillBottom.Controls.Add(this.tabControl1);
            this.panelFillBottom.Location = new System.Drawing.Point(0, 272);
            this.panelFillBottom.Name = "panelFillBottom";
            this.panelFillBottom.Size = new System.Drawing.Size(497, 256);
            this.panelFillBottom.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 8);
            this.panel2.TabIndex = 18;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.HotTrack = true;
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 8);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(495, 254);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelScreenPropiertiesGeneral);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(487, 221);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            // 
            // panelScreenPropiertiesGeneral
            // 
            this.panelScreenPropiertiesGeneral.Controls.Add(this.pictureBoxIcon);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label9);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.comboBoxState);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.labelWebLastVisit);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label11);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.labelWebHits);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label8);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebURL2);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebURL1);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebNotes);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebPassword);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label6);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebUser);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label5);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.linkWebUrl2);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.linkWebUrl1);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label3);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label2);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.textBoxWebName);
            this.panelScreenPropiertiesGeneral.Controls.Add(this.label1);
            this.panelScreenPropiertiesGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScreenPropiertiesGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelScreenPropiertiesGeneral.Name = "panelScreenPropiertiesGeneral";
            this.panelScreenPropiertiesGeneral.Size = new System.Drawing.Size(487, 221);
            this.panelScreenPropiertiesGeneral.TabIndex = 22;
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxIcon.Location = new System.Drawing.Point(16, 8);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIcon.TabIndex = 38;
            this.pictureBoxIcon.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 16);
            this.label9.TabIndex = 37;
            this.label9.Text = "State:";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.Location = new System.Drawing.Point(64, 80);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(88, 21);
            this.comboBoxState.TabIndex = 36;
            // 
            // labelWebLastVisit
            // 
            this.labelWebLastVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWebLastVisit.BackColor = System.Drawing.Color.Gray;
            this.labelWebLastVisit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWebLastVisit.Location = new System.Drawing.Point(230, 192);
            this.labelWebLastVisit.Name = "labelWebLastVisit";
            this.labelWebLastVisit.Size = new System.Drawing.Size(248, 16);
            this.labelWebLastVisit.TabIndex = 35;
            this.labelWebLastVisit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(158, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 16);
            this.label11.TabIndex = 34;
            this.label11.Text = "Last Visit:";
            // 
            // labelWebHits
            // 
            this.labelWebHits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWebHits.BackColor = System.Drawing.Color.Gray;
            this.labelWebHits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWebHits.Location = new System.Drawing.Point(86, 192);
            this.labelWebHits.Name = "labelWebHits";
            this.labelWebHits.Size = new System.Drawing.Size(56, 16);
            this.labelWebHits.TabIndex = 33;
            this.labelWebHits.Text = "0";
            this.labelWebHits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(14, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 32;
            this.label8.Text = "Visit Count:";
            // 
            // textBoxWebURL2
            // 
            this.textBoxWebURL2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebURL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebURL2.Location = new System.Drawing.Point(104, 56);
            this.textBoxWebURL2.Name = "textBoxWebURL2";
            this.textBoxWebURL2.Size = new System.Drawing.Size(320, 20);
            this.textBoxWebURL2.TabIndex = 31;
            this.textBoxWebURL2.Text = "";
            // 
            // textBoxWebURL1
            // 
            this.textBoxWebURL1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebURL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebURL1.Location = new System.Drawing.Point(104, 32);
            this.textBoxWebURL1.Name = "textBoxWebURL1";
            this.textBoxWebURL1.Size = new System.Drawing.Size(320, 20);
            this.textBoxWebURL1.TabIndex = 30;
            this.textBoxWebURL1.Text = "";
            // 
            // textBoxWebNotes
            // 
            this.textBoxWebNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebNotes.Location = new System.Drawing.Point(8, 112);
            this.textBoxWebNotes.Multiline = true;
            this.textBoxWebNotes.Name = "textBoxWebNotes";
            this.textBoxWebNotes.Size = new System.Drawing.Size(475, 65);
            this.textBoxWebNotes.TabIndex = 29;
            this.textBoxWebNotes.Text = "";
            // 
            // textBoxWebPassword
            // 
            this.textBoxWebPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebPassword.Location = new System.Drawing.Point(374, 80);
            this.textBoxWebPassword.Name = "textBoxWebPassword";
            this.textBoxWebPassword.Size = new System.Drawing.Size(104, 20);
            this.textBoxWebPassword.TabIndex = 27;
            this.textBoxWebPassword.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(310, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 26;
            this.label6.Text = "Password:";
            // 
            // textBoxWebUser
            // 
            this.textBoxWebUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebUser.Location = new System.Drawing.Point(192, 80);
            this.textBoxWebUser.Name = "textBoxWebUser";
            this.textBoxWebUser.Size = new System.Drawing.Size(112, 20);
            this.textBoxWebUser.TabIndex = 25;
            this.textBoxWebUser.Text = "";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(160, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "User:";
            // 
            // linkWebUrl2
            // 
            this.linkWebUrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkWebUrl2.Location = new System.Drawing.Point(430, 56);
            this.linkWebUrl2.Name = "linkWebUrl2";
            this.linkWebUrl2.Size = new System.Drawing.Size(40, 13);
            this.linkWebUrl2.TabIndex = 23;
            this.linkWebUrl2.TabStop = true;
            this.linkWebUrl2.Text = "Open";
            this.linkWebUrl2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebUrl2_LinkClicked);
            // 
            // linkWebUrl1
            // 
            this.linkWebUrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkWebUrl1.Location = new System.Drawing.Point(430, 32);
            this.linkWebUrl1.Name = "linkWebUrl1";
            this.linkWebUrl1.Size = new System.Drawing.Size(32, 13);
            this.linkWebUrl1.TabIndex = 22;
            this.linkWebUrl1.TabStop = true;
            this.linkWebUrl1.Text = "Open";
            this.linkWebUrl1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebUrl1_LinkClicked);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Address (URL) 2:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "Address (URL) 1:";
            // 
            // textBoxWebName
            // 
            this.textBoxWebName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebName.Location = new System.Drawing.Point(104, 8);
            this.textBoxWebName.Name = "textBoxWebName";
            this.textBoxWebName.Size = new System.Drawing.Size(366, 20);
            this.textBoxWebName.TabIndex = 17;
            this.textBoxWebName.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(56, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Name:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelScreenPropiertiesMetadata);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(487, 221);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Info";
            // 
            // panelScreenPropiertiesMetadata
            // 
            this.panelScreenPropiertiesMetadata.Controls.Add(this.textBoxWebHead);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.label10);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.labelMenuWebReadInfo);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.label7);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.textBoxWebDescription);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.label4);
            this.panelScreenPropiertiesMetadata.Controls.Add(this.textBoxWebKeyWords);
            this.panelScreenPropiertiesMetadata.Location = new System.Drawing.Point(8, 2);
            this.panelScreenPropiertiesMetadata.Name = "panelScreenPropiertiesMetadata";
            this.panelScreenPropiertiesMetadata.Size = new System.Drawing.Size(472, 224);
            this.panelScreenPropiertiesMetadata.TabIndex = 22;
            // 
            // textBoxWebHead
            // 
            this.textBoxWebHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebHead.Location = new System.Drawing.Point(8, 168);
            this.textBoxWebHead.Name = "textBoxWebHead";
            this.textBoxWebHead.Size = new System.Drawing.Size(456, 20);
            this.textBoxWebHead.TabIndex = 66;
            this.textBoxWebHead.Text = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 65;
            this.label10.Text = "Title:";
            // 
            // labelMenuWebReadInfo
            // 
            this.labelMenuWebReadInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelMenuWebReadInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMenuWebReadInfo.ForeColor = System.Drawing.Color.White;
            this.labelMenuWebReadInfo.Image = ((System.Drawing.Image)(resources.GetObject("labelMenuWebReadInfo.Image")));
            this.labelMenuWebReadInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelMenuWebReadInfo.Location = new System.Drawing.Point(80, 4);
            this.labelMenuWebReadInfo.Name = "labelMenuWebReadInfo";
            this.labelMenuWebReadInfo.Size = new System.Drawing.Size(16, 16);
            this.labelMenuWebReadInfo.TabIndex = 64;
            this.labelMenuWebReadInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelMenuWebReadInfo.Click += new System.EventHandler(this.labelMenuWebReadInfo_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 24;
            this.label7.Text = "Description:";
            // 
            // textBoxWebDescription
            // 
            this.textBoxWebDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebDescription.Location = new System.Drawing.Point(8, 88);
            this.textBoxWebDescription.Multiline = true;
            this.textBoxWebDescription.Name = "textBoxWebDescription";
            this.textBoxWebDescription.Size = new System.Drawing.Size(456, 56);
            this.textBoxWebDescription.TabIndex = 25;
            this.textBoxWebDescription.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "KeyWords:";
            // 
            // textBoxWebKeyWords
            // 
            this.textBoxWebKeyWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWebKeyWords.Location = new System.Drawing.Point(8, 24);
            this.textBoxWebKeyWords.Multiline = true;
            this.textBoxWebKeyWords.Name = "textBoxWebKeyWords";
            this.textBoxWebKeyWords.Size = new System.Drawing.Size(456, 40);
            this.textBoxWebKeyWords.TabIndex = 23;
            this.textBoxWebKeyWords.Text = "";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(487, 221);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Preferences";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panelWebIcon);
            this.panel1.Controls.Add(this.comboBoxWebFontBold);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.panelWebIcon9);
            this.panel1.Controls.Add(this.panelWebIcon8);
            this.panel1.Controls.Add(this.panelWebIcon7);
            this.panel1.Controls.Add(this.panelWebIcon6);
            this.panel1.Controls.Add(this.panelWebIcon5);
            this.panel1.Controls.Add(this.panelWebIcon4);
            this.panel1.Controls.Add(this.panelWebIcon3);
            this.panel1.Controls.Add(this.panelWebIcon2);
            this.panel1.Controls.Add(this.panelWebIcon1);
            this.panel1.Controls.Add(this.panelWebIcon0);
            this.panel1.Controls.Add(this.panelWebFontColor6);
            this.panel1.Controls.Add(this.panelWebFontColor5);
            this.panel1.Controls.Add(this.panelWebFontColor4);
            this.panel1.Controls.Add(this.panelWebFontColor3);
            this.panel1.Controls.Add(this.panelWebFontColor2);
            this.panel1.Controls.Add(this.panelWebFontColor1);
            this.panel1.Controls.Add(this.panelWebFontColor0);
            this.panel1.Controls.Add(this.comboBoxWebBrowse);
            this.panel1.Controls.Add(this.labelFontColor);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.labelWebIcon);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 200);
            this.panel1.TabIndex = 1;
            // 
            // panelWebIcon
            // 
            this.panelWebIcon.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon.BackgroundImage")));
            this.panelWebIcon.Location = new System.Drawing.Point(8, 8);
            this.panelWebIcon.Name = "panelWebIcon";
            this.panelWebIcon.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon.TabIndex = 23;
            // 
            // comboBoxWebFontBold
            // 
            this.comboBoxWebFontBold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWebFontBold.Location = new System.Drawing.Point(120, 88);
            this.comboBoxWebFontBold.Name = "comboBoxWebFontBold";
            this.comboBoxWebFontBold.Size = new System.Drawing.Size(184, 21);
            this.comboBoxWebFontBold.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 16);
            this.label15.TabIndex = 21;
            this.label15.Text = "Font Bold:";
            // 
            // panelWebIcon9
            // 
            this.panelWebIcon9.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon9.BackgroundImage")));
            this.panelWebIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon9.Location = new System.Drawing.Point(336, 8);
            this.panelWebIcon9.Name = "panelWebIcon9";
            this.panelWebIcon9.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon9.TabIndex = 20;
            this.panelWebIcon9.Tag = "9";
            this.panelWebIcon9.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon8
            // 
            this.panelWebIcon8.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon8.BackgroundImage")));
            this.panelWebIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon8.Location = new System.Drawing.Point(312, 8);
            this.panelWebIcon8.Name = "panelWebIcon8";
            this.panelWebIcon8.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon8.TabIndex = 19;
            this.panelWebIcon8.Tag = "8";
            this.panelWebIcon8.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon7
            // 
            this.panelWebIcon7.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon7.BackgroundImage")));
            this.panelWebIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon7.Location = new System.Drawing.Point(288, 8);
            this.panelWebIcon7.Name = "panelWebIcon7";
            this.panelWebIcon7.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon7.TabIndex = 18;
            this.panelWebIcon7.Tag = "7";
            this.panelWebIcon7.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon6
            // 
            this.panelWebIcon6.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon6.BackgroundImage")));
            this.panelWebIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon6.Location = new System.Drawing.Point(264, 8);
            this.panelWebIcon6.Name = "panelWebIcon6";
            this.panelWebIcon6.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon6.TabIndex = 17;
            this.panelWebIcon6.Tag = "6";
            this.panelWebIcon6.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon5
            // 
            this.panelWebIcon5.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon5.BackgroundImage")));
            this.panelWebIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon5.Location = new System.Drawing.Point(240, 8);
            this.panelWebIcon5.Name = "panelWebIcon5";
            this.panelWebIcon5.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon5.TabIndex = 16;
            this.panelWebIcon5.Tag = "5";
            this.panelWebIcon5.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon4
            // 
            this.panelWebIcon4.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon4.BackgroundImage")));
            this.panelWebIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon4.Location = new System.Drawing.Point(216, 8);
            this.panelWebIcon4.Name = "panelWebIcon4";
            this.panelWebIcon4.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon4.TabIndex = 15;
            this.panelWebIcon4.Tag = "4";
            this.panelWebIcon4.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon3
            // 
            this.panelWebIcon3.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon3.BackgroundImage")));
            this.panelWebIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon3.Location = new System.Drawing.Point(192, 8);
            this.panelWebIcon3.Name = "panelWebIcon3";
            this.panelWebIcon3.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon3.TabIndex = 14;
            this.panelWebIcon3.Tag = "3";
            this.panelWebIcon3.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon2
            // 
            this.panelWebIcon2.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon2.BackgroundImage")));
            this.panelWebIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon2.Location = new System.Drawing.Point(168, 8);
            this.panelWebIcon2.Name = "panelWebIcon2";
            this.panelWebIcon2.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon2.TabIndex = 13;
            this.panelWebIcon2.Tag = "2";
            this.panelWebIcon2.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon1
            // 
            this.panelWebIcon1.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon1.BackgroundImage")));
            this.panelWebIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon1.Location = new System.Drawing.Point(144, 8);
            this.panelWebIcon1.Name = "panelWebIcon1";
            this.panelWebIcon1.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon1.TabIndex = 12;
            this.panelWebIcon1.Tag = "1";
            this.panelWebIcon1.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebIcon0
            // 
            this.panelWebIcon0.BackColor = System.Drawing.Color.Transparent;
            this.panelWebIcon0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebIcon0.BackgroundImage")));
            this.panelWebIcon0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebIcon0.Location = new System.Drawing.Point(120, 8);
            this.panelWebIcon0.Name = "panelWebIcon0";
            this.panelWebIcon0.Size = new System.Drawing.Size(16, 16);
            this.panelWebIcon0.TabIndex = 11;
            this.panelWebIcon0.Tag = "0";
            this.panelWebIcon0.Click += new System.EventHandler(this.panelWebIcon_Click);
            // 
            // panelWebFontColor6
            // 
            this.panelWebFontColor6.BackColor = System.Drawing.Color.Gray;
            this.panelWebFontColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor6.Location = new System.Drawing.Point(336, 64);
            this.panelWebFontColor6.Name = "panelWebFontColor6";
            this.panelWebFontColor6.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor6.TabIndex = 10;
            this.panelWebFontColor6.Tag = "6";
            this.panelWebFontColor6.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor5
            // 
            this.panelWebFontColor5.BackColor = System.Drawing.Color.Red;
            this.panelWebFontColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor5.Location = new System.Drawing.Point(300, 64);
            this.panelWebFontColor5.Name = "panelWebFontColor5";
            this.panelWebFontColor5.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor5.TabIndex = 9;
            this.panelWebFontColor5.Tag = "5";
            this.panelWebFontColor5.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor4
            // 
            this.panelWebFontColor4.BackColor = System.Drawing.Color.Magenta;
            this.panelWebFontColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor4.Location = new System.Drawing.Point(264, 64);
            this.panelWebFontColor4.Name = "panelWebFontColor4";
            this.panelWebFontColor4.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor4.TabIndex = 8;
            this.panelWebFontColor4.Tag = "4";
            this.panelWebFontColor4.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor3
            // 
            this.panelWebFontColor3.BackColor = System.Drawing.Color.Olive;
            this.panelWebFontColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor3.Location = new System.Drawing.Point(228, 64);
            this.panelWebFontColor3.Name = "panelWebFontColor3";
            this.panelWebFontColor3.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor3.TabIndex = 7;
            this.panelWebFontColor3.Tag = "3";
            this.panelWebFontColor3.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor2
            // 
            this.panelWebFontColor2.BackColor = System.Drawing.Color.Green;
            this.panelWebFontColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor2.Location = new System.Drawing.Point(192, 64);
            this.panelWebFontColor2.Name = "panelWebFontColor2";
            this.panelWebFontColor2.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor2.TabIndex = 6;
            this.panelWebFontColor2.Tag = "2";
            this.panelWebFontColor2.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor1
            // 
            this.panelWebFontColor1.BackColor = System.Drawing.Color.Blue;
            this.panelWebFontColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor1.Location = new System.Drawing.Point(156, 64);
            this.panelWebFontColor1.Name = "panelWebFontColor1";
            this.panelWebFontColor1.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor1.TabIndex = 5;
            this.panelWebFontColor1.Tag = "1";
            this.panelWebFontColor1.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // panelWebFontColor0
            // 
            this.panelWebFontColor0.BackColor = System.Drawing.Color.Black;
            this.panelWebFontColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWebFontColor0.Location = new System.Drawing.Point(120, 64);
            this.panelWebFontColor0.Name = "panelWebFontColor0";
            this.panelWebFontColor0.Size = new System.Drawing.Size(16, 16);
            this.panelWebFontColor0.TabIndex = 4;
            this.panelWebFontColor0.Tag = "0";
            this.panelWebFontColor0.Click += new System.EventHandler(this.panelWebFontColor_Click);
            // 
            // comboBoxWebBrowse
            // 
            this.comboBoxWebBrowse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWebBrowse.Location = new System.Drawing.Point(120, 32);
            this.comboBoxWebBrowse.Name = "comboBoxWebBrowse";
            this.comboBoxWebBrowse.Size = new System.Drawing.Size(184, 21);
            this.comboBoxWebBrowse.TabIndex = 3;
            // 
            // labelFontColor
            // 
            this.labelFontColor.Location = new System.Drawing.Point(8, 64);
            this.labelFontColor.Name = "labelFontColor";
            this.labelFontColor.Size = new System.Drawing.Size(104, 16);
            this.labelFontColor.TabIndex = 2;
            this.labelFontColor.Text = "Font Color:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "Preferable Browser:";
            // 
            // labelWebIcon
            // 
            this.labelWebIcon.Location = new System.Drawing.Point(32, 8);
            this.labelWebIcon.Name = "labelWebIcon";
            this.labelWebIcon.Size = new System.Drawing.Size(40, 16);
            this.labelWebIcon.TabIndex = 0;
            this.labelWebIcon.Text = "Icon:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(487, 221);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Search";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelSearchClick);
            this.panel3.Controls.Add(this.checkBoxSearchUrl);
            this.panel3.Controls.Add(this.checkBoxSearchName);
            this.panel3.Controls.Add(this.checkBoxSearchDes);
            this.panel3.Controls.Add(this.checkBoxSearchKeywords);
            this.panel3.Controls.Add(this.textBoxSearchText);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(472, 208);
            this.panel3.TabIndex = 0;
            // 
            // labelSearchClick
            // 
            this.labelSearchClick.BackColor = System.Drawing.Color.Transparent;
            this.labelSearchClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSearchClick.ForeColor = System.Drawing.Color.Blue;
            this.labelSearchClick.Location = new System.Drawing.Point(72, 152);
            this.labelSearchClick.Name = "labelSearchClick";
            this.labelSearchClick.Size = new System.Drawing.Size(168, 16);
            this.labelSearchClick.TabIndex = 70;
            this.labelSearchClick.Text = "Click Here To Search";
            this.labelSearchClick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSearchClick.Click += new System.EventHandler(this.labelSearchClick_Click);
            // 
            // checkBoxSearchUrl
            // 
            this.checkBoxSearchUrl.Location = new System.Drawing.Point(72, 120);
            this.checkBoxSearchUrl.Name = "checkBoxSearchUrl";
            this.checkBoxSearchUrl.Size = new System.Drawing.Size(248, 24);
            this.checkBoxSearchUrl.TabIndex = 69;
            this.checkBoxSearchUrl.Text = "Search Url";
            // 
            // checkBoxSearchName
            // 
            this.checkBoxSearchName.Checked = true;
            this.checkBoxSearchName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchName.Location = new System.Drawing.Point(72, 64);
            this.checkBoxSearchName.Name = "checkBoxSearchName";
            this.checkBoxSearchName.Size = new System.Drawing.Size(248, 24);
            this.checkBoxSearchName.TabIndex = 68;
            this.checkBoxSearchName.Text = "Search Name";
            // 
            // checkBoxSearchDes
            // 
            this.checkBoxSearchDes.Location = new System.Drawing.Point(72, 88);
            this.checkBoxSearchDes.Name = "checkBoxSearchDes";
            this.checkBoxSearchDes.Size = new System.Drawing.Size(248, 24);
            this.checkBoxSearchDes.TabIndex = 67;
            this.checkBoxSearchDes.Text = "Search Description";
            // 
            // checkBoxSearchKeywords
            // 
            this.checkBoxSearchKeywords.Checked = true;
            this.checkBoxSearchKeywords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchKeywords.Location = new System.Drawing.Point(72, 40);
            this.checkBoxSearchKeywords.Name = "checkBoxSearchKeywords";
            this.checkBoxSearchKeywords.Size = new System.Drawing.Size(248, 24);
            this.checkBoxSearchKeywords.TabIndex = 66;
            this.checkBoxSearchKeywords.Text = "Search Keywords";
            // 
            // textBoxSearchText
            // 
            this.textBoxSearchText.Location = new System.Drawing.Point(72, 16);
            this.textBoxSearchText.Name = "textBoxSearchText";
            this.textBoxSearchText.Size = new System.Drawing.Size(368, 20);
            this.textBoxSearchText.TabIndex = 1;
            this.textBoxSearchText.Text = "";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Text:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(487, 221);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Tools";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBoxToolsFromUrl);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.labelToolsGetEmbed);
            this.panel4.Controls.Add(this.labelToolsGetObjects);
            this.panel4.Controls.Add(this.labelToolsGetComments);
            this.panel4.Controls.Add(this.labelToolsGetHead);
            this.panel4.Controls.Add(this.labelToolsGetPicturesUrl);
            this.panel4.Controls.Add(this.labelToolsGetLinksUrl);
            this.panel4.Controls.Add(this.listViewLinks);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(487, 221);
            this.panel4.TabIndex = 0;
            // 
            // textBoxToolsFromUrl
            // 
            this.textBoxToolsFromUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxToolsFromUrl.Location = new System.Drawing.Point(64, 8);
            this.textBoxToolsFromUrl.Name = "textBoxToolsFromUrl";
            this.textBoxToolsFromUrl.Size = new System.Drawing.Size(408, 20);
            this.textBoxToolsFromUrl.TabIndex = 79;
            this.textBoxToolsFromUrl.Text = "";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 16);
            this.label14.TabIndex = 78;
            this.label14.Text = "From Url:";
            // 
            // labelToolsGetEmbed
            // 
            this.labelToolsGetEmbed.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetEmbed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetEmbed.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetEmbed.Location = new System.Drawing.Point(408, 32);
            this.labelToolsGetEmbed.Name = "labelToolsGetEmbed";
            this.labelToolsGetEmbed.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetEmbed.TabIndex = 77;
            this.labelToolsGetEmbed.Text = "Get Embed";
            this.labelToolsGetEmbed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetEmbed.Click += new System.EventHandler(this.labelToolsGetEmbed_Click);
            // 
            // labelToolsGetObjects
            // 
            this.labelToolsGetObjects.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetObjects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetObjects.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetObjects.Location = new System.Drawing.Point(328, 32);
            this.labelToolsGetObjects.Name = "labelToolsGetObjects";
            this.labelToolsGetObjects.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetObjects.TabIndex = 76;
            this.labelToolsGetObjects.Text = "Get Objects";
            this.labelToolsGetObjects.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetObjects.Click += new System.EventHandler(this.labelToolsGetObjects_Click);
            // 
            // labelToolsGetComments
            // 
            this.labelToolsGetComments.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetComments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetComments.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetComments.Location = new System.Drawing.Point(248, 32);
            this.labelToolsGetComments.Name = "labelToolsGetComments";
            this.labelToolsGetComments.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetComments.TabIndex = 75;
            this.labelToolsGetComments.Text = "Get Comments";
            this.labelToolsGetComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetComments.Click += new System.EventHandler(this.labelToolsGetComments_Click);
            // 
            // labelToolsGetHead
            // 
            this.labelToolsGetHead.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetHead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetHead.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetHead.Location = new System.Drawing.Point(168, 32);
            this.labelToolsGetHead.Name = "labelToolsGetHead";
            this.labelToolsGetHead.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetHead.TabIndex = 74;
            this.labelToolsGetHead.Text = "Get Head";
            this.labelToolsGetHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetHead.Click += new System.EventHandler(this.labelToolsGetHead_Click);
            // 
            // labelToolsGetPicturesUrl
            // 
            this.labelToolsGetPicturesUrl.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetPicturesUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetPicturesUrl.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetPicturesUrl.Location = new System.Drawing.Point(88, 32);
            this.labelToolsGetPicturesUrl.Name = "labelToolsGetPicturesUrl";
            this.labelToolsGetPicturesUrl.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetPicturesUrl.TabIndex = 73;
            this.labelToolsGetPicturesUrl.Text = "Get pictures";
            this.labelToolsGetPicturesUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetPicturesUrl.Click += new System.EventHandler(this.labelToolsGetPicturesUrl_Click);
            // 
            // labelToolsGetLinksUrl
            // 
            this.labelToolsGetLinksUrl.BackColor = System.Drawing.Color.Transparent;
            this.labelToolsGetLinksUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelToolsGetLinksUrl.ForeColor = System.Drawing.Color.Blue;
            this.labelToolsGetLinksUrl.Location = new System.Drawing.Point(8, 32);
            this.labelToolsGetLinksUrl.Name = "labelToolsGetLinksUrl";
            this.labelToolsGetLinksUrl.Size = new System.Drawing.Size(80, 16);
            this.labelToolsGetLinksUrl.TabIndex = 71;
            this.labelToolsGetLinksUrl.Text = "Get Links";
            this.labelToolsGetLinksUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToolsGetLinksUrl.Click += new System.EventHandler(this.labelToolsGetLinksUrl_Click);
            // 
            // listViewLinks
            // 
            this.listViewLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewLinks.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(226)), ((System.Byte)(205)));
            this.listViewLinks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewLinks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewLinks.ContextMenu = this.contextMenuListViewTools;
            this.listViewLinks.FullRowSelect = true;
            this.listViewLinks.GridLines = true;
            this.listViewLinks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLinks.HideSelection = false;
            this.listViewLinks.LargeImageList = this.imageListWeb;
            this.listViewLinks.Location = new System.Drawing.Point(0, 56);
            this.listViewLinks.MultiSelect = false;
            this.listViewLinks.Name = "listViewLinks";
            this.listViewLinks.Size = new System.Drawing.Size(486, 157);
            this.listViewLinks.SmallImageList = this.imageListWeb;
            this.listViewLinks.StateImageList = this.imageListWeb;
            this.listViewLinks.TabIndex = 72;
            this.listViewLinks.View = System.Windows.Forms.View.Details;
            this.listViewLinks.DoubleClick += new System.EventHandler(this.listViewLinks_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Url ( Double CLik to Open or to copy)";
            this.columnHeader1.Width = 447;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Base";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Hits";
            this.columnHeader3.Width = 30;
            // 
            // contextMenuListViewTools
            // 
            this.contextMenuListViewTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemToolsCopyOpen,
            this.menuItem5,
            this.menuItemToolsCopyRowClipboard,
            this.menuItemToolsCopyAllRowClipboard,
            this.menuItem4,
            this.menuItemToolsOpenRowNotepad,
            this.menuItemToolsOpenAllRowNotepad,
            this.menuItem2,
            this.menuItemToolsFullHtml});
            this.contextMenuListViewTools.Popup += new System.EventHandler(this.contextMenuListViewTools_Popup);
            // 
            // menuItemToolsCopyOpen
            // 
            this.menuItemToolsCopyOpen.Index = 0;
            this.menuItemToolsCopyOpen.Text = "Open";
            this.menuItemToolsCopyOpen.Click += new System.EventHandler(this.menuItemToolsCopyOpen_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Text = "-";
            // 
            // menuItemToolsCopyRowClipboard
            // 
            this.menuItemToolsCopyRowClipboard.Index = 2;
            this.menuItemToolsCopyRowClipboard.Text = "Copy Row to Clipboard";
            this.menuItemToolsCopyRowClipboard.Click += new System.EventHandler(this.menuItemToolsCopyRowClipboard_Click);
            // 
            // menuItemToolsCopyAllRowClipboard
            // 
            this.menuItemToolsCopyAllRowClipboard.Index = 3;
            this.menuItemToolsCopyAllRowClipboard.Text = "Copy All Row To Clipboard";
            this.menuItemToolsCopyAllRowClipboard.Click += new System.EventHandler(this.menuItemToolsCopyAllRowClipboard_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "-";
            // 
            // menuItemToolsOpenRowNotepad
            // 
            this.menuItemToolsOpenRowNotepad.Index = 5;
            this.menuItemToolsOpenRowNotepad.Text = "Open Row In Notepad";
            this.menuItemToolsOpenRowNotepad.Click += new System.EventHandler(this.menuItemToolsOpenRowNotepad_Click);
            // 
            // menuItemToolsOpenAllRowNotepad
            // 
            this.menuItemToolsOpenAllRowNotepad.Index = 6;
            this.menuItemToolsOpenAllRowNotepad.Text = "Open All Rows In Notepad";
            this.menuItemToolsOpenAllRowNotepad.Click += new System.EventHandler(this.menuItemToolsOpenAllRowNotepad_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 7;
            this.menuItem2.Text = "-";
            // 
            // menuItemToolsFullHtml
            // 
            this.menuItemToolsFullHtml.Index = 8;
            this.menuItemToolsFullHtml.Text = "View Full HTML";
            this.menuItemToolsFullHtml.Click += new System.EventHandler(this.menuItemToolsFullHtml_Click);
            // 
            // imageListWeb
            // 
            this.imageListWeb.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListWeb.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWeb.ImageStream")));
            this.imageListWeb.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.labelFiltrrersLoad50);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(487, 221);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Filtrers";
            // 
            // labelFiltrrersLoad50
            // 
            this.labelFiltrrersLoad50.BackColor = System.Drawing.Color.Transparent;
            this.labelFiltrrersLoad50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFiltrrersLoad50.ForeColor = System.Drawing.Color.Blue;
            this.labelFiltrrersLoad50.Location = new System.Drawing.Point(16, 8);
            this.labelFiltrrersLoad50.Name = "labelFiltrrersLoad50";
            this.labelFiltrrersLoad50.Size = new System.Drawing.Size(120, 16);
            this.labelFiltrrersLoad50.TabIndex = 72;
            this.labelFiltrrersLoad50.Text = "Load Top 50 Links";
            this.labelFiltrrersLoad50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFiltrrersLoad50.Click += new System.EventHandler(this.labelFiltrrersLoad50_Click);
            // 
            // panelFillTop
            // 
            this.panelFillTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFillTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFillTop.Controls.Add(this.axWebBrowser1);
            this.panelFillTop.Controls.Add(this.listViewWeb);
            this.panelFillTop.Location = new System.Drawing.Point(0, 0);
            this.panelFillTop.Name = "panelFillTop";
            this.panelFillTop.Size = new System.Drawing.Size(497, 272);
            this.panelFillTop.TabIndex = 0;
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.ContainingControl = this;
            this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(495, 270);
            this.axWebBrowser1.TabIndex = 3;
            // 
            // listViewWeb
            // 
            this.listViewWeb.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(226)), ((System.Byte)(205)));
            this.listViewWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewWeb.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderWeb1,
            this.columnHeaderWeb2,
            this.columnHeaderWeb3,
            this.columnHeaderWeb5});
            this.listViewWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewWeb.FullRowSelect = true;
            this.listViewWeb.GridLines = true;
            this.listViewWeb.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWeb.HideSelection = false;
            this.listViewWeb.LargeImageList = this.imageListWeb;
            this.listViewWeb.Location = new System.Drawing.Point(0, 0);
            this.listViewWeb.MultiSelect = false;
            this.listViewWeb.Name = "listViewWeb";
            this.listViewWeb.Size = new System.Drawing.Size(495, 270);
            this.listViewWeb.SmallImageList = this.imageListWeb;
            this.listViewWeb.StateImageList = this.imageListWeb;
            this.listViewWeb.TabIndex = 2;
            this.listViewWeb.View = System.Windows.Forms.View.Details;
            this.listViewWeb.DoubleClick += new System.EventHandler(this.listViewWeb_DoubleClick);
            this.listViewWeb.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewWeb_ItemDrag);
            this.listViewWeb.SelectedIndexChanged += new System.EventHandler(this.listViewWeb_SelectedIndexChanged);
            // 
            // columnHeaderWeb1
            // 
            this.columnHeaderWeb1.Text = "Name";
            this.columnHeaderWeb1.Width = 230;
            // 
            // columnHeaderWeb2
            // 
            this.columnHeaderWeb2.Text = "url";
            this.columnHeaderWeb2.Width = 200;
            // 
            // columnHeaderWeb3
            // 
            this.columnHeaderWeb3.Text = "Hits";
            this.columnHeaderWeb3.Width = 30;
            // 
            // columnHeaderWeb5
            // 
            this.columnHeaderWeb5.Text = "ID";
            this.columnHeaderWeb5.Width = 0;
            // 
            // FormHome
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormHome";
            this.Text = "Smart Favorites";
            this.Load += new System.EventHandler(this.FormHome_Load);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelScreenCategories.ResumeLayout(false);
            this.panelFill.ResumeLayout(false);
            this.panelFillBottom.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelScreenPropiertiesGeneral.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelScreenPropiertiesMetadata.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panelFillTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private bool isMaximize = false;

        /// <summary>
        /// Position saved by maximize so that minimize can restore it. -1 means nothing was saved
        /// yet, and minimize then keeps the current position.
        /// </summary>
        private int formStateTop = -1;
        private int formStateLeft = -1;

        /// <summary>
        /// Fills the choice lists and icon panels, restores the last search text, may hide the
        /// window in favour of the front form, and finally points the browser at the start address.
        /// A failure is reported, and the steps done before it stay in effect.
        /// </summary>
        private void FormHome_Load(object sender, System.EventArgs e) {
            try {
                // These panels have fixed sizes from the designer; docking them here makes them
                // fill their containers.
                panelScreenCategories.Dock = DockStyle.Fill;
                panelScreenPropiertiesGeneral.Dock = DockStyle.Fill;
                panelScreenPropiertiesMetadata.Dock = DockStyle.Fill;

                loadCategories();
                // The combo texts are the enum names, and getData and setData match them as
                // strings, so these lists must contain exactly those names.
                comboBoxState.Items.Add(Web_State.Unknom.ToString());
                comboBoxState.Items.Add(Web_State.OK.ToString());
                comboBoxState.Items.Add(Web_State.Error.ToString());

                comboBoxWebFontBold.Items.Add("Yes");
                comboBoxWebFontBold.Items.Add("No");

                comboBoxWebBrowse.Items.Add(Web_PreferedBrowse.Default.ToString());
                comboBoxWebBrowse.Items.Add(Web_PreferedBrowse.InternetExplorer.ToString());
                comboBoxWebBrowse.Items.Add(Web_PreferedBrowse.FireFox.ToString());

                // Needs at least ten images in imageListWeb. Each panel's index matches its
                // designer Tag, "0" to "9", which panelWebIcon_Click copies.
                panelWebIcon0.BackgroundImage = imageListWeb.Images[0];
                panelWebIcon1.BackgroundImage = imageListWeb.Images[1];
                panelWebIcon2.BackgroundImage = imageListWeb.Images[2];
                panelWebIcon3.BackgroundImage = imageListWeb.Images[3];
                panelWebIcon4.BackgroundImage = imageListWeb.Images[4];
                panelWebIcon5.BackgroundImage = imageListWeb.Images[5];
                panelWebIcon6.BackgroundImage = imageListWeb.Images[6];
                panelWebIcon7.BackgroundImage = imageListWeb.Images[7];
                panelWebIcon8.BackgroundImage = imageListWeb.Images[8];
                panelWebIcon9.BackgroundImage = imageListWeb.Images[9];

                setToolTips();

                ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
                // Restores the text of the last search, which labelSearchClick_Click saves.
                textBoxSearchText.Text = oSetting.getSetting(setting_keys.LastSearch.ToString(), "");

                // The default "0" lets the window show normally when the setting is missing.
                string minimizaState = oSetting.getSetting(setting_keys.StartMinmized.ToString(), "0");
                // "1" means the form starts hidden, with the front form shown in its place. The swap
                // is queued, because a form hidden during its own Load is shown again right after.
                if (minimizaState.Equals("1")) {
                    this.BeginInvoke(new EventHandler(labelMenuFront_Click), new object[] { null, null });
                }

                // navegatoToUrl reports its own errors, so a failed navigation does not reach this
                // catch.
                navegatoToUrl(ClassTools.SETTING_URLADDRESS);
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }


        /// <summary>
        /// Loads All Categories
        /// </summary>
        private void loadCategories() {
            // Rebuilds the whole tree: a root "Favorites" node with Tag "0" and, under it, the
            // categories whose parent is "0". Deeper levels are loaded lazily by AfterSelect.
            // Between BeginUpdate and EndUpdate the tree does not redraw.
            try {
                treeViewCategories.BeginUpdate();
                treeViewCategories.Nodes.Clear();

                TreeNode rootNode = new TreeNode();
                rootNode.Text = "Favorites";
                rootNode.Tag = "0";
                rootNode.ImageIndex = 0;
                rootNode.SelectedImageIndex = 0;

                ClassXMLFavoritesWork oCategories = new ClassXMLFavoritesWork();
                // Each node's Tag is the category id that every other handler reads and parses.
                oCategories.LoadCategoriesToTreeView(rootNode, "0");

                treeViewCategories.Nodes.Add(rootNode);
                treeViewCategories.Nodes[0].Expand();

                treeViewCategories.EndUpdate();
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Navigation errors are shown directly rather than through errorManager, so the cursor is
        /// not reset here.
        /// </summary>
        private void navegatoToUrl(string url) {
            try {
                this.axWebBrowser1.Navigate(url);
            } catch (Exception oErr) {
                MessageBox.Show(oErr.Message);
            }
        }

        #region "Menu"

        /// <summary>
        /// Opens Help Form
        /// </summary>		
        private void labelMenuHelp_Click(object sender, System.EventArgs e) {
            // Modal with this form as owner, so the main form waits until help closes.
            try {
                FormHelp oFormHelp = new FormHelp();
                oFormHelp.ShowDialog(this);
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Closes the Application
        /// </summary>
        private void labelToolExit_Click(object sender, System.EventArgs e) {
            // Application.Exit closes all forms, including the front form, and ends the
            // application.
            Application.Exit();
        }

        /// <summary>
        /// Load Importing form with tabs
        /// </summary>
        private void loadImportOptionsForm(int tabToLoad) {
            // tabToLoad picks the tab FormImport opens on: 1 for import and export, 0 for options.
            // The tree is rebuilt only when the dialog ends with OK, so changes made there show
            // only then.
            try {
                FormImport oFormImport = new FormImport();
                oFormImport.user_showImport = tabToLoad;
                if (oFormImport.ShowDialog(this) == DialogResult.OK) {
                    loadCategories();
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Import and Export data Form
        /// </summary>		
        private void labelToolImport_Click(object sender, System.EventArgs e) {
            loadImportOptionsForm(1);
        }

        /// <summary>
        /// Options form
        /// </summary>
        private void labelToolOptions_Click(object sender, System.EventArgs e) {
            loadImportOptionsForm(0);
        }

        /// <summary>
        /// Deletes the selected Item
        /// </summary>		
        private void labelToolDelete_Click(object sender, System.EventArgs e) {
            // Deletes the favourite shown on screen, which is the selected row's data loaded into
            // mySelectedWeb.
            try {
                if (this.listViewWeb.SelectedItems.Count == 0) {
                    return;
                }

                DialogResult result = MessageBox.Show("Are you sure to delete this item: " + this.mySelectedWeb.web_name + "?", "Delete", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK) {
                    ClassXMLWebWork oWeb = new ClassXMLWebWork();
                    // The row is removed and the controls cleared only when the XML delete reports
                    // success; otherwise the list and data stay as they were.
                    if (oWeb.DeleteWebToXML(this.mySelectedWeb.web_id.ToString())) {
                        this.listViewWeb.SelectedItems[0].Remove();
                        clearData();
                    }
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// New Favorite Form
        /// </summary>		
        private void labelToolNew_Click(object sender, System.EventArgs e) {
            // Creates a favourite in the selected category through FormEdit. getActualCategory
            // yields "0" when nothing is selected, so the entry then goes to the root category.
            // int.Parse relies on numeric node tags.
            try {
                FormEdit oFormEdit = new FormEdit();
                oFormEdit.user_web = new ClassWebEntity();
                oFormEdit.user_web.web_PK_Categorie = int.Parse(getActualCategory());

                if (oFormEdit.ShowDialog() == DialogResult.OK) {
                    mySelectedWeb = oFormEdit.user_web;
                    // The category is set again after the dialog, so the entry lands in the
                    // category selected now, whatever FormEdit left in that field.
                    mySelectedWeb.web_PK_Categorie = int.Parse(getActualCategory());

                    ClassXMLWebWork oWeb = new ClassXMLWebWork();
                    // true marks an insert; labelToolSave_Click passes false to update an existing
                    // entry.
                    oWeb.saveWebToXML(mySelectedWeb, true);

                    // loadWeb reads the category from mySelectedNode, so it is first synced with
                    // the tree selection. loadWeb also calls clearData, so afterwards no favourite
                    // is shown.
                    mySelectedNode = this.treeViewCategories.SelectedNode;
                    loadWeb();
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Saves the actual screen data to the XML Web file
        /// </summary>		
        private void labelToolSave_Click(object sender, System.EventArgs e) {
            // Writes the edited controls back to the selected favourite and updates its row in
            // place without reloading the list. It uses SelectedItems[0], so a row must be
            // selected; with none, the indexer throws and errorManager reports it.
            try {
                if (mySelectedWeb != null) {
                    // getData copies control values into mySelectedWeb. Fields without controls,
                    // such as the id, the hits and the icon path, keep their loaded values.
                    getData();

                    ClassXMLWebWork oWeb = new ClassXMLWebWork();
                    oWeb.saveWebToXML(mySelectedWeb, false);

                    this.listViewWeb.SelectedItems[0].Text = this.mySelectedWeb.web_name;

                    ClassXMLWebWork oWork = new ClassXMLWebWork();		
                    // The row image follows the state through getImage; an existing icon file,
                    // handled below, replaces it.
                    this.listViewWeb.SelectedItems[0].ImageIndex = oWork.getImage(mySelectedWeb.web_State);

                    // Any value above 0 shows bold; getData stores only 0 or 1.
                    if (mySelectedWeb.web_WebPreferencesFonBold > 0) {
                        this.listViewWeb.SelectedItems[0].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else {
                        this.listViewWeb.SelectedItems[0].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }

                    // The state image slot shows the chosen preference icon, index 0 to 9 from the
                    // icon panels.
                    this.listViewWeb.SelectedItems[0].StateImageIndex = mySelectedWeb.web_WebPreferencesIconIndex;
                    this.listViewWeb.SelectedItems[0].ForeColor = oWork.getFonColor(mySelectedWeb.web_WebPreferencesFonColor);

                    string fileName = mySelectedWeb.web_IconPath;
                    // The icon file is appended to imageListWeb and the row points at the last
                    // index. Example: with 12 images, the file becomes image 12 and the row's
                    // ImageIndex is set to 12.
                    if (fileName.Length > 0 && ClassTools.fileIsThere(fileName)) {
                        ImageList oImageList = this.imageListWeb;
                        Image myimg = Image.FromFile(fileName);
                        oImageList.Images.Add(myimg);
                        this.listViewWeb.SelectedItems[0].ImageIndex = oImageList.Images.Count -1;
                    }

                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Opens USB settings
        /// </summary>		
        private void labelToolUSB_Click(object sender, System.EventArgs e) {
            // Modal without owner; nothing is reloaded afterwards.
            FormUSB oForm = new FormUSB();
            oForm.ShowDialog();
        }
        #endregion

        #region "Navigate TreeView"

        /// <summary>
        /// AfterSelect TreeView, Select View Favorites in the selected category
        /// </summary>		
        private void treeViewCategories_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            // Selecting a category shows its favourites, or the browser for the root, and then
            // loads its subcategories on the first visit. It is ignored during a drag, see isdrap.
            try {
                if (isdrap) {
                    return;
                }
                mySelectedNode = treeViewCategories.SelectedNode;
                // Tag "0" is the root. Only there the browser covers the list and New is disabled,
                // so favourites are added only inside real categories.
                if (mySelectedNode.Tag.Equals("0")) {
                    this.axWebBrowser1.Visible = true;
                }
                else {
                    this.axWebBrowser1.Visible = false;
                }

                this.labelToolNew.Enabled = !axWebBrowser1.Visible;

                // A refused password or a load error stops here, so a locked category's
                // subcategories are not loaded into the tree until its password is given.
                if (!loadWeb()) {
                    return;
                }

                // Children load once: a node that already has children is not queried again, so
                // categories added through FormImport appear only after loadCategories rebuilds
                // the tree.
                if (mySelectedNode.Nodes.Count == 0) {
                    ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
                    oWork.LoadCategoriesToTreeView(mySelectedNode, mySelectedNode.Tag.ToString());
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Loads The Web in the Screen
        /// </summary>		
        private bool loadWeb() {
            // Shows the favourites of mySelectedNode's category. Returns false when the category's
            // password is refused or loading fails, and true otherwise.
            string pssw = "";
            int isPassWordProtected = 0;
            try {
                // Clearing first drops the previous favourite, so Save and Delete stay disabled
                // until a row of the new list is chosen.
                clearData();
                string PK_Categorie = mySelectedNode.Tag.ToString();
                ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();

                string name = "";
                int isFavorite = 0;
                oWork.getCategorieData(PK_Categorie, out name, out pssw, out isPassWordProtected, out isFavorite);
                // Protected categories ask for their password unless it equals the last one
                // accepted, see inPutPassword.
                if (isPassWordProtected > 0) {
                    if (!inPutPassword(pssw)) {
                        return false;
                    }
                }

                // The list is filled from the tree's selected node, while the password check used
                // mySelectedNode, so callers keep both on the same node.
                string PK_Cate = getActualCategory();
                ClassXMLWebWork work = new ClassXMLWebWork();
                work.LoadWebFromXML(this.listViewWeb, PK_Cate, imageListWeb);

                // Example: 7 rows give "7 Links" in the right status field.
                this.labelStatusInfo.Text = this.listViewWeb.Items.Count.ToString() + " Links";
                return true;
            } catch (Exception oErr) {
                errorManager(oErr.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the Actual Selected Category
        /// </summary>
        /// <returns>Selected Node TAG</returns>
        private string getActualCategory() {
            // Returns the selected node's Tag, or "0", the root id, when no node is selected or
            // its Tag cannot be read.
            string Pk_Cate = "0";
            try {
                if (treeViewCategories.SelectedNode != null) {
                    Pk_Cate = treeViewCategories.SelectedNode.Tag.ToString();
                }
                return Pk_Cate;
            } catch (System.Exception) {
                return Pk_Cate;
            }
        }
        #endregion

        #region "TreeView Menu"

        /// <summary>
        /// Right mouse button
        /// </summary>		
        private void treeViewCategories_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Records the node under the pointer for every mouse button without selecting it; the
            // context menu handlers select it themselves. A press on empty space gives null.
            mySelectedNode = treeViewCategories.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Rename Nodes in treeview
        /// </summary>		
        private void treeViewCategories_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
            // In-place rename of a category. The new text is saved first. A null label, which
            // means the edit ended without change, blank text or a failed save cancels the edit,
            // so the node keeps its old text.
            string newText = e.Label;

            // check invalid label contents.
            if (e.Label == null || newText.Trim().Length == 0) {
                e.CancelEdit = true;
                return;
            }
            string oId = e.Node.Tag.ToString();
            ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
            if (!oWork.changeNameCategorieXML(oId, newText)) {
                e.CancelEdit = true;
                return;
            }
        }
     
        /// <summary>
        /// Editing goes through FormCategory, not in-place. The root, which has no parent, and a
        /// press on empty space are refused.
        /// </summary>
        private void menuItemTreeViewRename_Click(object sender, System.EventArgs e) {
            try {
                if (mySelectedNode != null && mySelectedNode.Parent != null) {
                    menuItemTreeViewEditCategorie();
                }
                else {
                    MessageBox.Show("No tree node selected or selected node is a root node.\nEditing of root nodes is not allowed.", "Invalid selection");
                    return;
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// new Categorie Tree view
        /// </summary>		
        private void menuItemNewCategorie_Click(object sender, System.EventArgs e) {
            // Adds a child category under the node last pressed. That node is selected first so
            // that getActualCategory and the tree agree. The new node is added directly, so the
            // tree needs no reload.
            try {
                if (mySelectedNode != null) {
                    treeViewCategories.SelectedNode = mySelectedNode;
                    string Pk_Select = getActualCategory();
                    FormCategory oFormCate = new FormCategory();

                    if (oFormCate.ShowDialog() == DialogResult.OK) {
                        string name = oFormCate.user_name.Trim();
                        string pass = oFormCate.user_Password.Trim();
                        int isPassWordProtected = oFormCate.user_PassWordProtected;
                        int isFavorite = oFormCate.user_isFavorite;
                        ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();

                        // 0 as the first argument and true as the last create a record, and the
                        // returned id becomes the new node's Tag. The edit path passes the
                        // existing id and false.
                        string newId = oWork.NewCategorieXML(0, name, mySelectedNode.Tag.ToString(), isPassWordProtected, pass, isFavorite, true);
                        TreeNode oNode = new TreeNode();
                        oNode.Text = name;
                        oNode.Tag = newId;
                        // The node image depends on the password and favourite flags.
                        oWork.setImageToNode(oNode, isPassWordProtected, isFavorite);
                        mySelectedNode.Nodes.Add(oNode);
                    }
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// deletes categories
        /// </summary>		
        private void menuItemTreeViewDelete_Click(object sender, System.EventArgs e) {
            // Deletes the pressed category and, as the prompt says, its subitems. The root, which
            // has no parent or has Tag "0", is refused.
            try {
                if (mySelectedNode != null && mySelectedNode.Parent != null) {
                    treeViewCategories.SelectedNode = mySelectedNode;
                    string Pk_Select = getActualCategory();
                    if (Pk_Select == "0") {
                        MessageBox.Show("Can't delete Root");
                        return;
                    }
                    string scategorie = mySelectedNode.Text;
                    DialogResult result = MessageBox.Show("Are you sure to delete this item: " + scategorie + " and All Subitems?", "Delete", MessageBoxButtons.OKCancel);
                    if (result == DialogResult.OK) {
                        ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
                        // The XML record is deleted first, then the node. Removing the node also
                        // drops its child nodes from the tree.
                        oWork.DeleteCategorieXML(Pk_Select);
                        mySelectedNode.Remove();
                    }
                }
                else {
                    this.errorManager("No tree node selected or selected node is a root node.\nDeleting of root nodes is not allowed.");
                    return;
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Edit categories
        /// </summary>
        private void menuItemTreeViewEditCategorie() {
            // Opens FormCategory prefilled with the stored data of the pressed category, after
            // asking its password if it has one. It then writes the result back to the XML and to
            // the node.
            try {
                if (mySelectedNode != null) {
                    treeViewCategories.SelectedNode = mySelectedNode;

                    string pass = "";
                    string name = "";
                    int isPassWordProtected = 0;
                    int isFavorite = 0;

                    string categoryId = this.treeViewCategories.SelectedNode.Tag.ToString();

                    ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
                    oWork.getCategorieData(categoryId, out name, out pass, out isPassWordProtected, out isFavorite);
                    if (isPassWordProtected > 0) {
                        if (!inPutPassword(pass)) {
                            return;
                        }
                    }

                    FormCategory oFormCate = new FormCategory();
                    oFormCate.user_name = name;
                    oFormCate.user_Password = pass;
                    oFormCate.user_PassWordProtected = isPassWordProtected;
                    oFormCate.user_isFavorite = isFavorite;
                                        
                    if (oFormCate.ShowDialog() == DialogResult.OK) {
                        name = oFormCate.user_name.Trim();
                        pass = oFormCate.user_Password.Trim();
                        isPassWordProtected = oFormCate.user_PassWordProtected;
                        isFavorite = oFormCate.user_isFavorite;

                        // The existing id as the first argument and false as the last update the
                        // record. "0" goes where the create path passes the parent id, and the
                        // returned id replaces the node Tag.
                        string newId = oWork.NewCategorieXML(int.Parse(categoryId), name, "0", isPassWordProtected, pass, isFavorite, false);

                        this.treeViewCategories.SelectedNode.Text = name;
                        this.treeViewCategories.SelectedNode.Tag = newId;
                        oWork.setImageToNode(this.treeViewCategories.SelectedNode, isPassWordProtected, isFavorite);
                    }
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }
        #endregion

        #region "Navigate Web"

        /// <summary>
        /// Copies the controls into mySelectedWeb. Combo texts map back to enum values by name, and
        /// a text that matches none leaves that field unchanged. Icon and color come from the Tags
        /// set by the choice panels, so those Tags must hold integers.
        /// </summary>
        private void getData() {
            mySelectedWeb.web_name = this.textBoxWebName.Text;
            mySelectedWeb.web_url = this.textBoxWebURL1.Text;
            mySelectedWeb.web_url1 = this.textBoxWebURL2.Text;
            mySelectedWeb.web_user = this.textBoxWebUser.Text;
            mySelectedWeb.web_password = this.textBoxWebPassword.Text;
            mySelectedWeb.web_Notes = this.textBoxWebNotes.Text;
            mySelectedWeb.web_Description = this.textBoxWebDescription.Text;
            mySelectedWeb.web_keywords = this.textBoxWebKeyWords.Text;

            if (this.comboBoxState.Text.Equals(Web_State.Unknom.ToString())) {
                mySelectedWeb.web_State = (int)Web_State.Unknom;
            }
            if (this.comboBoxState.Text.Equals(Web_State.OK.ToString())) {
                mySelectedWeb.web_State = (int)Web_State.OK;
            }
            if (this.comboBoxState.Text.Equals(Web_State.Error.ToString())) {
                mySelectedWeb.web_State = (int)Web_State.Error;
            }

            if (this.comboBoxWebBrowse.Text.Equals(Web_PreferedBrowse.Default.ToString())) {
                mySelectedWeb.web_WebPreferencesBrowse = (int)Web_PreferedBrowse.Default;
            }
            if (this.comboBoxWebBrowse.Text.Equals(Web_PreferedBrowse.InternetExplorer.ToString())) {
                mySelectedWeb.web_WebPreferencesBrowse = (int)Web_PreferedBrowse.InternetExplorer;
            }
            if (this.comboBoxWebBrowse.Text.Equals(Web_PreferedBrowse.FireFox.ToString())) {
                mySelectedWeb.web_WebPreferencesBrowse = (int)Web_PreferedBrowse.FireFox;
            }

            // Only "Yes" gives 1; "No" or an empty text gives 0.
            if (this.comboBoxWebFontBold.Text.Equals("Yes")) {
                mySelectedWeb.web_WebPreferencesFonBold = 1;
            }
            else {
                mySelectedWeb.web_WebPreferencesFonBold = 0;
            }

            mySelectedWeb.web_WebPreferencesIconIndex = int.Parse(this.panelWebIcon.Tag.ToString());
            mySelectedWeb.web_WebPreferencesFonColor = int.Parse(this.labelFontColor.Tag.ToString());
        }


        /// <summary>
        /// Copies mySelectedWeb into the controls and enables Save and Delete. It is the inverse of
        /// getData, but it also fills the hits and last-visit labels, the link Tags used by the
        /// Open links, and the tools URL.
        /// </summary>
        private void setData() {
            this.textBoxWebName.Text = mySelectedWeb.web_name;
            this.textBoxWebURL1.Text = mySelectedWeb.web_url;
            this.textBoxWebURL2.Text = mySelectedWeb.web_url1;
            this.labelStatus.Text = mySelectedWeb.web_url;

            // The Open links read these Tags, not the text boxes, so they open the URLs as last
            // loaded, not as edited.
            this.linkWebUrl1.Tag = mySelectedWeb.web_url;
            this.linkWebUrl2.Tag = mySelectedWeb.web_url1;

            this.textBoxToolsFromUrl.Text = mySelectedWeb.web_url;

            this.labelWebHits.Text = mySelectedWeb.web_hits.ToString();
            this.labelWebLastVisit.Text = mySelectedWeb.web_LastVisited;
            this.textBoxWebUser.Text = mySelectedWeb.web_user;
            this.textBoxWebPassword.Text = mySelectedWeb.web_password;
            this.textBoxWebNotes.Text = mySelectedWeb.web_Notes;
            this.textBoxWebKeyWords.Text = mySelectedWeb.web_keywords;
            this.textBoxWebDescription.Text = mySelectedWeb.web_Description;

            // The title box is filled only by reading meta data; it is not part of the stored
            // favourite.
            this.textBoxWebHead.Text = "";

            // A state that matches none of the three names leaves the combo with its previous
            // text.
            if (mySelectedWeb.web_State == (int)Web_State.Unknom) {
                this.comboBoxState.Text = Web_State.Unknom.ToString();
            }
            if (mySelectedWeb.web_State == (int)Web_State.OK) {
                this.comboBoxState.Text = Web_State.OK.ToString();
            }
            if (mySelectedWeb.web_State == (int)Web_State.Error) {
                this.comboBoxState.Text = Web_State.Error.ToString();
            }

            if (mySelectedWeb.web_WebPreferencesBrowse == (int)Web_PreferedBrowse.Default) {
                this.comboBoxWebBrowse.Text = Web_PreferedBrowse.Default.ToString();
            }
            if (mySelectedWeb.web_WebPreferencesBrowse == (int)Web_PreferedBrowse.InternetExplorer) {
                this.comboBoxWebBrowse.Text = Web_PreferedBrowse.InternetExplorer.ToString();
            }
            if (mySelectedWeb.web_WebPreferencesBrowse == (int)Web_PreferedBrowse.FireFox) {
                this.comboBoxWebBrowse.Text = Web_PreferedBrowse.FireFox.ToString();
            }

            if (mySelectedWeb.web_WebPreferencesFonBold == 1) {
                this.comboBoxWebFontBold.Text = "Yes";
            }
            else {
                this.comboBoxWebFontBold.Text = "No";
            }

            this.panelWebIcon.Tag = mySelectedWeb.web_WebPreferencesIconIndex.ToString();
            // The icon index is used directly on imageListWeb, so it must be within its images;
            // the icon panels set values 0 to 9.
            this.panelWebIcon.BackgroundImage = imageListWeb.Images[mySelectedWeb.web_WebPreferencesIconIndex];

            this.labelFontColor.Tag = mySelectedWeb.web_WebPreferencesFonColor.ToString();
            ClassXMLWebWork oWork = new ClassXMLWebWork();
            this.labelFontColor.ForeColor = oWork.getFonColor(mySelectedWeb.web_WebPreferencesFonColor);

            this.labelToolSave.Enabled = true;
            this.labelToolDelete.Enabled = true;

            // A missing or unreadable icon file only clears the picture. It never stops the rest
            // of the data from being shown. The icon shown before is disposed once replaced, so
            // its file is not held open.
            try {
                Image oldIcon = this.pictureBoxIcon.Image;
                string fileName = mySelectedWeb.web_IconPath;
                if (fileName.Length > 0 && ClassTools.fileIsThere(fileName)) {
                    this.pictureBoxIcon.Image = Image.FromFile(fileName);
                }
                else {
                    this.pictureBoxIcon.Image = null; 
                }
                if (oldIcon != null) {
                    oldIcon.Dispose();
                }
            } catch {
            }
        }

        /// <summary>
        /// Resets every field of the edit tabs to defaults, empties the tools list, sets
        /// mySelectedWeb to null and disables Save and Delete. listViewWeb is not cleared here;
        /// callers that want an empty list clear it themselves.
        /// </summary>
        private void clearData() {
            this.mySelectedWeb = null;
            this.listViewLinks.Items.Clear();
            this.textBoxWebName.Text = "";
            this.textBoxWebURL1.Text = "";
            this.textBoxWebURL2.Text = "";
            this.labelStatus.Text = "Ready";
            this.labelStatusInfo.Text = "0";

            this.linkWebUrl1.Tag = null;
            this.linkWebUrl2.Tag = null;
            this.labelWebHits.Text = "0";
            this.labelWebLastVisit.Text = "";
            this.textBoxWebUser.Text = "";
            this.textBoxWebPassword.Text = "";
            this.textBoxWebNotes.Text = "";
            this.textBoxWebKeyWords.Text = "";
            this.textBoxWebDescription.Text = "";

            this.textBoxWebHead.Text = "";
            this.textBoxToolsFromUrl.Text = "";


            this.comboBoxWebBrowse.Text = Web_PreferedBrowse.Default.ToString();
            this.comboBoxState.Text = Web_State.Unknom.ToString();

            // The Tags are reset to icon 0 and color 0 as ints, so a later getData can still parse
            // them.
            this.panelWebIcon.Tag = 0;
            this.panelWebIcon.BackgroundImage = panelWebIcon0.BackgroundImage;

            ClassXMLWebWork oWork = new ClassXMLWebWork();
            this.labelFontColor.Tag = 0;
            this.labelFontColor.ForeColor = oWork.getFonColor(0);

            this.labelToolSave.Enabled = false;
            this.labelToolDelete.Enabled = false;

            this.listViewLinks.Items.Clear();

            this.pictureBoxIcon.Image = null; 
        }

        /// <summary>
        /// Test if imput password
        /// </summary>		
        private bool inPutPassword(string pass) {
            // Returns true when the given password equals the last one accepted in this run, held
            // in ClassDataSetStructur.APP_LASPASSWORD; otherwise it asks through FormPassword. A
            // match stores the password, so other categories with the same password open without
            // asking. A wrong entry shows "Need Password", and cancel returns false without a
            // message.
            bool result = false;
            if (!ClassDataSetStructur.APP_LASPASSWORD.Equals(pass)) {
                FormPassword oFormPass = new FormPassword();
                if (oFormPass.ShowDialog() == DialogResult.OK) {
                    if (!oFormPass.user_Password.Equals(pass)) {
                        this.errorManager("Need Password");
                        result = false;
                    }
                    else {
                        result = true;
                        ClassDataSetStructur.APP_LASPASSWORD = oFormPass.user_Password;
                    }
                }
                else {
                    result = false;
                }
            }
            else {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Loading a row fetches the entity fresh from XML by the id in the hidden fourth column.
        /// Deselecting also raises this event; with no selection the handler returns and leaves the
        /// previous data on screen.
        /// </summary>
        private void listViewWeb_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                if (this.listViewWeb.SelectedItems.Count == 0) {
                    return;
                }

                string PK_WEB = this.listViewWeb.SelectedItems[0].SubItems[3].Text;

                ClassXMLWebWork oWork = new ClassXMLWebWork();

                mySelectedWeb = oWork.getWebFromXML(PK_WEB);

                setData();
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Opens the first URL, or the second one when the first is empty; with both empty nothing
        /// happens.
        /// </summary>
        private void listViewWeb_DoubleClick(object sender, System.EventArgs e) {
            if (mySelectedWeb != null) {
                if (!mySelectedWeb.web_url.Equals("")) {
                    openMyWeb(mySelectedWeb.web_url);
                }
                else {
                    if (!mySelectedWeb.web_url1.Equals("")) {
                        openMyWeb(mySelectedWeb.web_url1);
                    }
                }
            }
        }


        /// <summary>
        /// Reads Meta Data For http site
        /// </summary>		
        private void labelMenuWebReadInfo_Click(object sender, System.EventArgs e) {
            // Fetches the meta keywords, description and title from the base page of the tools URL
            // and shows them, then tries to download favicon.ico from that base. The values reach
            // the XML only when Save is clicked.
            try {
                string Description = "";
                string head = "";

                this.Cursor = Cursors.WaitCursor;

                string myURL = getAndCheckURL(true);

                mySelectedWeb.web_keywords = ClassURL.USER_GetKeyWords(myURL, out Description, out head);
                mySelectedWeb.web_Description = Description;

                this.textBoxWebKeyWords.Text = mySelectedWeb.web_keywords;
                this.textBoxWebDescription.Text = mySelectedWeb.web_Description;

                this.textBoxWebHead.Text = head;

                // Icon download errors are swallowed, so a site without a favicon still shows its
                // meta data. The path is kept in web_IconPath, which getData does not touch, so
                // Save stores it.
                try {
                    ClassImport oImport = new ClassImport();
                    string fileName = oImport.tryToDownloadFile(myURL + "/favicon.ico");
                    mySelectedWeb.web_IconPath = fileName;
                    if (fileName.Length > 0 && ClassTools.fileIsThere(fileName)) {
                        this.pictureBoxIcon.Image = Image.FromFile(fileName);
                    }
                    else {
                        this.pictureBoxIcon.Image = null;
                    }
                } catch {
                }
                // On an exception this line is skipped, and errorManager restores the cursor
                // instead.
                this.Cursor = Cursors.Default;

            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// The Tag comes from setData and is null after clearData, so the link does nothing then.
        /// </summary>
        private void linkWebUrl1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            if (this.linkWebUrl1.Tag != null) {
                openMyWeb(this.linkWebUrl1.Tag.ToString());
            }
        }

        private void linkWebUrl2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            if (this.linkWebUrl2.Tag != null) {
                openMyWeb(this.linkWebUrl2.Tag.ToString());
            }
        }

        /// <summary>
        /// Opens a URL. For favourites (isSelectedWeb true) the selected row's hits cell goes up by
        /// one, the last-visit label shows now, and the favourite's id and preferred browser go to
        /// ClassURL.openWeb. When ClassTools.APP_USER_REGISTRED is false and APP_DAIS_USED is above
        /// 15, the help form is shown and nothing opens.
        /// </summary>
        private void openMyWeb(string url, bool isSelectedWeb = true) {
            try {
                if (!ClassTools.APP_USER_REGISTRED && ClassTools.APP_DAIS_USED > 15) {
                    FormHelp oHelp = new FormHelp();
                    oHelp.ShowDialog();
                    return;
                }

                // A link of the Tools list is no favourite: it opens in the default browser and
                // counts no hit.
                if (!isSelectedWeb) {
                    ClassURL.openWeb(url, "", (int)Web_PreferedBrowse.Default);
                    return;
                }

                // Example: a hits cell of "4" becomes "5". Only the list cell and the label change
                // here; calculateInt parses the cell text, and a row of listViewWeb must be
                // selected.
                string Hits = this.listViewWeb.SelectedItems[0].SubItems[2].Text;

                int ihit = ClassTools.calculateInt(Hits);
                ihit += 1;

                this.listViewWeb.SelectedItems[0].SubItems[2].Text = ihit.ToString();
                this.labelWebLastVisit.Text = System.DateTime.Now.ToString();

                ClassURL.openWeb(url, mySelectedWeb.web_id.ToString(), mySelectedWeb.web_WebPreferencesBrowse);

            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        #endregion

        #region "Dragging"

        /// <summary>
        /// Drag state for moving the borderless window by its top panel: a pressed flag, the press
        /// point in panel coordinates, and the control being moved.
        /// </summary>
        private bool draggingMain = false;
        private int startMainx = 0;
        private int startMainy = 0;
        private Control m_control_main;

        private void ctl_MouseDown_main(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.startMainx = e.X;
            this.startMainy = e.Y;
            this.m_control_main = this;
            this.draggingMain = true;
        }

        private void ctl_MouseMove_main(object sender, MouseEventArgs e) {
            if (draggingMain) {
                // The press point stays under the pointer: pressing at x 100 and moving to x 130
                // moves the form 30 pixels right. Because the form follows the pointer, e.X comes
                // back near the press point after each move.
                int newX = m_control_main.Left + e.X - startMainx;
                int newY = m_control_main.Top + e.Y - startMainy;

                // A move applies only when both new coordinates are above 0, so the window cannot
                // be dragged onto or past the screen's top or left edge.
                if (newX > 0 && newY > 0) {
                    m_control_main.Left = newX;
                    m_control_main.Top = newY;
                }
            }
        }

        private void ctl_MouseUp_main(object sender, MouseEventArgs e) {
            this.draggingMain = false;
        }
        #endregion

        /// <summary>
        /// Common Errors
        /// </summary>
        private void errorManager(string message) {
            // The cursor is reset before reporting, so handlers that set WaitCursor get the normal
            // cursor back when they fail.
            this.Cursor = Cursors.Default;
            MessageBox.Show(message);
        }

        /// <summary>
        /// Sets ToolTips for buttons
        /// </summary>
        private void setToolTips() {
            // Tool tip shown for 5 seconds after a 0.5 second delay, even while the form is
            // inactive; only the read-info icon gets a text.
            System.Windows.Forms.ToolTip t = new System.Windows.Forms.ToolTip();
            // Set up the delays for the ToolTip.
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            t.ShowAlways = true;

            t.SetToolTip(this.labelMenuWebReadInfo, "Read Meta Keywords and Description");
        }

        /// <summary>
        /// For a category drag, dropping onto the node itself or onto one of its direct children is
        /// refused; anything else, list rows included, is allowed as Move. isdrap is set before the
        /// target is selected so AfterSelect ignores the selection.
        /// </summary>
        private void treeViewCategories_DragOver(object sender, System.Windows.Forms.DragEventArgs e) {
            // e.X and e.Y are screen coordinates; GetNodeAt needs client ones.
            System.Drawing.Point pt = treeViewCategories.PointToClient(new Point(e.X, e.Y));
            TreeNode dropNode = treeViewCategories.GetNodeAt(pt);

            if (this.fromTreeView) {
                TreeNode treeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                if (dropNode == treeNode) {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                if (dropNode != null && dropNode.Parent != null && dropNode.Parent == treeNode) {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }
            e.Effect = DragDropEffects.Move;
            isdrap = true;
            this.treeViewCategories.SelectedNode = dropNode;
        }

        /// <summary>
        /// Finishes a drop on a category. A dragged category is reparented in XML and, on success,
        /// moved in the tree by adding a clone under the target and removing the original. A
        /// dragged favourite is moved to the target category in XML, and the target is selected and
        /// its list reloaded. A drop on empty space does nothing.
        /// </summary>
        private void treeViewCategories_DragDrop(object sender, DragEventArgs e) {
            // Cleared first, so the selection changes below are handled by AfterSelect again.
            this.isdrap = false;

            // The mouse locations are relative to the screen, so they must be 
            // converted to client coordinates.
            System.Drawing.Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode dropNode = ((TreeView)sender).GetNodeAt(pt);

            if (dropNode != null) {
                if (this.fromTreeView) {
                    TreeNode treeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                    string oidFrom = treeNode.Tag.ToString();
                    string oIdTO = dropNode.Tag.ToString();

                    ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
                    if (oWork.changePatherToCategorie(oidFrom, oIdTO)) {
                        // Clone copies the node with its child nodes, so the moved subtree keeps
                        // the children already loaded.
                        dropNode.Nodes.Add((TreeNode)treeNode.Clone());
                        dropNode.Expand();
                        treeNode.Remove();
                    }
                }
                else {
                    ListViewItem listItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                    string oidFrom = listItem.SubItems[3].Text;
                    string oIdTO = dropNode.Tag.ToString();

                    ClassXMLWebWork oWork = new ClassXMLWebWork();
                    oWork.changeWebCategorie(oidFrom, oIdTO);
                    // mySelectedNode follows the target before loadWeb reads it. The moved
                    // favourite then shows in the reloaded list, after the target's password if it
                    // has one.
                    this.treeViewCategories.SelectedNode = dropNode;
                    mySelectedNode = this.treeViewCategories.SelectedNode;
                    this.loadWeb();
                }
            }
        }

        /// <summary>
        /// Any drag that enters is accepted as Move; DragOver then sets the effect per node.
        /// </summary>
        private void treeViewCategories_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }


        /// <summary>
        /// Only non-root categories can be dragged, and the node itself is the drag payload.
        /// </summary>
        private void treeViewCategories_ItemDrag(object sender, ItemDragEventArgs e) {
            if (((TreeNode)e.Item).Parent == null) {
                MessageBox.Show("Selected node is a root node.\nMoving of root nodes is not allowed.", "Invalid selection");
                return;
            }
            this.fromTreeView = true;
            this.treeViewCategories.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        
        /// <summary>
        /// Dragging a favourite row; the ListViewItem is the payload that DragDrop reads back.
        /// </summary>
        private void listViewWeb_ItemDrag(object sender, ItemDragEventArgs e) {
            this.fromTreeView = false;
            listViewWeb.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Ends drag mode when the pointer leaves the tree without dropping, so later selections
        /// load again.
        /// </summary>
        private void treeViewCategories_DragLeave(object sender, System.EventArgs e) {
            isdrap = false;
        }

        /// <summary>
        /// Saves the current position, then covers the primary screen's working area. Only the
        /// position is saved, and minimize restores it with a fixed size.
        /// </summary>
        private void maximize() {
            isMaximize = true;
            System.Drawing.Rectangle screenRect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

            formState = 0;
            this.formStateTop = this.Top;
            this.formStateLeft = this.Left;

            this.Top = 0;
            this.Left = 0;
            this.Width = screenRect.Width;
            this.Height = screenRect.Height;
        }

        /// <summary>
        /// Back to normal size: restores a saved position and sets the size to 800 by 600, which
        /// need not be the size before maximize.
        /// </summary>
        private void minimize() {
            isMaximize = false;

            formState = 1;

            if (formStateTop > -1) {
                this.Top = formStateTop;
            }
            if (formStateLeft > -1) {
                this.Left = formStateLeft;
            }

            this.Width = 800;
            this.Height = 600;
        }

        private void labelMenuMiniCLose_Click(object sender, System.EventArgs e) {
            // Closing from the title area ends the whole application, the same as Exit.
            this.labelToolExit_Click(null, null);
        }

        /// <summary>
        /// formState 0 means the window fills the screen, so this button toggles between the two
        /// sizes.
        /// </summary>
        private void labelMenuMiniFull_Click(object sender, System.EventArgs e) {
            if (formState == 0) {
                minimize();
            }
            else {
                maximize();
            }
        }

        /// <summary>
        /// Shows the shared front form and hides this one. Load calls it through BeginInvoke, and
        /// double-clicking the top panel calls it too.
        /// </summary>
        private void labelMenuFront_Click(object sender, System.EventArgs e) {
            ClassDataSetStructur.myFormFront.Show();
            this.Hide();
        }

        private void panelTop_DoubleClick(object sender, System.EventArgs e) {
            this.labelMenuFront_Click(null, null);
        }

        /// <summary>
        /// Shared handler of the ten icon panels: copies the clicked panel's Tag, "0" to "9", and
        /// its image to the preview panel. Nothing is saved until Save.
        /// </summary>
        private void panelWebIcon_Click(object sender, System.EventArgs e) {
            this.panelWebIcon.Tag = ((Panel)sender).Tag;
            this.panelWebIcon.BackgroundImage = ((Panel)sender).BackgroundImage;
        }

        /// <summary>
        /// Shared handler of the seven color panels: stores the Tag, "0" to "6", and shows the
        /// mapped color on the caption through getFonColor.
        /// </summary>
        private void panelWebFontColor_Click(object sender, System.EventArgs e) {
            this.labelFontColor.Tag = ((Panel)sender).Tag;
            ClassXMLWebWork oWork = new ClassXMLWebWork();
            this.labelFontColor.ForeColor = oWork.getFonColor(int.Parse(this.labelFontColor.Tag.ToString()));
        }

        /// <summary>
        /// Searches every favourite, not only the current category. Matching is a case-sensitive
        /// substring test on the checked fields, and notes are always searched. An empty search
        /// text matches every row, because IndexOf of an empty string returns 0.
        /// </summary>
        private void labelSearchClick_Click(object sender, System.EventArgs e) {
            try {
                this.clearData();
                this.listViewWeb.Items.Clear();

                string sText = textBoxSearchText.Text.Trim();

                // The text is saved only when it changed, and Load restores it on the next start.
                ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
                string oldText = oSetting.getSetting(setting_keys.LastSearch.ToString(), "");
                if (!oldText.Equals(sText)) {
                    oSetting.saveSetting(setting_keys.LastSearch.ToString(), sText);
                }

                ClassXMLWebWork oWeb = new ClassXMLWebWork();
                DataTable dt = oWeb.LoadDataTableAllWebs();
                foreach (DataRow dr in dt.Rows) {
                    bool Isingroup = false;

                    // The category id of each row is needed both for the lock check and for the
                    // path prefix.
                    string oIdCategorie = dr[DBF_Web.PK_Categorie.ToString()].ToString() + "";

                    string oname = dr[DBF_Web.Name.ToString()].ToString() + "";
                    string okeywords = dr[DBF_Web.keywords.ToString()].ToString() + "";
                    string ourl = dr[DBF_Web.url.ToString()].ToString() + "";
                    string ourl1 = dr[DBF_Web.url1.ToString()].ToString() + "";
                    string oNotes = dr[DBF_Web.Notes.ToString()].ToString() + "";
                    string Description = dr[DBF_Web.description.ToString()].ToString() + "";

                    if (checkBoxSearchName.Checked) {
                        if (oname.IndexOf(sText) > -1) {
                            Isingroup = true;
                        }
                    }
                    if (checkBoxSearchKeywords.Checked) {
                        if (okeywords.IndexOf(sText) > -1) {
                            Isingroup = true;
                        }
                    }
                    if (checkBoxSearchUrl.Checked) {
                        if (ourl.IndexOf(sText) > -1) {
                            Isingroup = true;
                        }
                        if (ourl1.IndexOf(sText) > -1) {
                            Isingroup = true;
                        }
                    }

                    if (oNotes.IndexOf(sText) > -1) {
                        Isingroup = true;
                    }
                    if (checkBoxSearchDes.Checked) {
                        if (Description.IndexOf(sText) > -1) {
                            Isingroup = true;
                        }
                    }

                    // Links of a locked category are left out, as the tree asks its password first.
                    if (Isingroup && !new ClassXMLFavoritesWork().isCategorieLocked(oIdCategorie)) {
                        ListViewItem oItem = oWeb.loadItem(dr);

                        ClassXMLFavoritesWork oCate = new ClassXMLFavoritesWork();

                        // The category path from getCategorieNameAndPathers goes before the name,
                        // so results from different categories can be told apart.
                        oname = oCate.getCategorieNameAndPathers(oIdCategorie) + oname;

                        oItem.Text = oname;

                        this.listViewWeb.Items.Add(oItem);
                    }
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Gets and check bove url
        /// </summary>
        private string getAndCheckURL(bool getBasePage) {
            string segmentUrl = this.textBoxToolsFromUrl.Text;

            if (segmentUrl.Equals("")) {
                throw new Exception("Please select one Web !!");
            }

            if (segmentUrl.ToLower().IndexOf("http") == -1) {
                segmentUrl = "http://" + segmentUrl;
            }

            if (getBasePage) {
                int myIndex = segmentUrl.IndexOf("/", 0);

                if (myIndex > -1) {
                    myIndex = segmentUrl.IndexOf("/", myIndex + 1);
                }
                if (myIndex > -1) {
                    myIndex = segmentUrl.IndexOf("/", myIndex + 1);
                    if(myIndex > -1){
                        segmentUrl = segmentUrl.Substring(0, myIndex);
                    }
                }
            }
            
            return segmentUrl;
        }

        /// <summary>
        /// Lists the values of one attribute, finTxt ("href" or "src"), found by FindLinks on the
        /// page, and makes relative values absolute against segmentUrl. isLink both selects the
        /// base page and marks the items with Tag "0" (openable) or "1".
        /// </summary>
        private void loadHtmlForPage(string finTxt, bool isLink) {
            try {
                string segmentUrl = getAndCheckURL(isLink);
                ListViewItem oItem;

                this.listViewLinks.Items.Clear();
                DataTable dt = FindLinks.loadLinksForPage(segmentUrl, finTxt);
                foreach (DataRow dr in dt.Rows) {
                    oItem = new ListViewItem();
                    string url = dr["Link"].ToString();
                    if (url.Length > 1 && url.ToLower().IndexOf("http") == -1) {
                        if (segmentUrl.Substring(segmentUrl.Length - 1, 1).Equals("/") && url.Substring(0, 1).Equals("/")) {
                            url = url.Substring(1, url.Length - 1);
                        }

                        if (!segmentUrl.Substring(segmentUrl.Length - 1, 1).Equals("/") && !url.Substring(0, 1).Equals("/")) {
                            url = segmentUrl + "/" + url;
                        }
                        else {
                            url = segmentUrl + url;
                        }
                    }
                    oItem.Text = url;
                    // Get Links and Get pictures both pass true, so picture items also get Tag "0"
                    // and open in the browser.
                    if (isLink){
                        oItem.Tag = "0";
                    }
                    else {
                        oItem.Tag = "1";
                    }
                    this.listViewLinks.Items.Add(oItem);
                }
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        private void labelToolsGetPicturesUrl_Click(object sender, System.EventArgs e) {
            loadHtmlForPage("src", true);
        }

        private void labelToolsGetLinksUrl_Click(object sender, System.EventArgs e) {
            loadHtmlForPage("href", true);
        }

        /// <summary>
        /// A row with Tag "0" and "http" in its text opens in the default browser without counting
        /// hits. A row with Tag "1" is copied to the clipboard with a line break, and
        /// ClassURL.OpenNotepad is called. Without a selection, SelectedItems[0] throws and
        /// errorManager reports it.
        /// </summary>
        private void listViewLinks_DoubleClick(object sender, System.EventArgs e) {
            try {
                if (this.listViewLinks.SelectedItems[0].Tag != null) {
                    string url = this.listViewLinks.SelectedItems[0].Text;
                    if (this.listViewLinks.SelectedItems[0].Tag.ToString().Equals("0") && url.IndexOf("http") > -1) {
                        openMyWeb(url, false);
                    }
                    if (this.listViewLinks.SelectedItems[0].Tag.ToString().Equals("1")) {
                        url += Environment.NewLine;
                        Clipboard.SetDataObject(url, true);
                        ClassURL.OpenNotepad();
                    }
                }

            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        /// <summary>
        /// Splits the text on each newline character separately, so "\r\n" leaves an empty piece
        /// between lines. Empty and one-character pieces are skipped. Example: "ab\r\ncd" yields
        /// "ab", "" and "cd", which lists two items, both with Tag "1".
        /// </summary>
        private void loaditemToListView(string data) {
            this.listViewLinks.Items.Clear();
            char[] charsDel = Environment.NewLine.ToCharArray();
            string[] datas = data.Split(charsDel);
            ListViewItem oItem;
            foreach (string sdata in datas) {
                if (!sdata.Equals("") && sdata.Length > 1) {
                    oItem = new ListViewItem();
                    oItem.Text = sdata;
                    oItem.Tag = "1";
                    this.listViewLinks.Items.Add(oItem);
                }
            }
        }

        /// <summary>
        /// Fetches the head of the full tools URL, not its base page, and lists it line by line.
        /// </summary>
        private void labelToolsGetHead_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                string segmentUrl = getAndCheckURL(false);
                string doc = ClassURL.USER_GetHead(segmentUrl);
                loaditemToListView(doc);
                this.Cursor = Cursors.Default;
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        private void labelToolsGetComments_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                string segmentUrl = getAndCheckURL(false);
                // The same call with start and end markers lists the page's comments; the Objects
                // and Embed tools below pass their own tag markers.
                string doc = ClassURL.USER_GetHead(segmentUrl, "<!--", "-->");
                loaditemToListView(doc);
                this.Cursor = Cursors.Default;
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        private void labelToolsGetObjects_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                string segmentUrl = getAndCheckURL(false);
                string doc = ClassURL.USER_GetHead(segmentUrl, "<object", "</object");
                loaditemToListView(doc);
                this.Cursor = Cursors.Default;
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }

        private void labelToolsGetEmbed_Click(object sender, System.EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                string segmentUrl = getAndCheckURL(false);
                string doc = ClassURL.USER_GetHead(segmentUrl, "<embed", "</embed");
                loaditemToListView(doc);
                this.Cursor = Cursors.Default;
            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }



        #region Context Menu Tools
        /// <summary>
        /// Before the menu opens, the row actions are enabled only when a row is selected, and Open
        /// only when that row has Tag "0".
        /// </summary>
        private void contextMenuListViewTools_Popup(object sender, System.EventArgs e) {
            if (this.listViewLinks.SelectedItems.Count > 0) {
                menuItemToolsCopyRowClipboard.Enabled = true;
                menuItemToolsCopyAllRowClipboard.Enabled = true;
                menuItemToolsOpenRowNotepad.Enabled = true;
                menuItemToolsOpenAllRowNotepad.Enabled = true;

                if (this.listViewLinks.SelectedItems[0].Tag != null) {
                    if (this.listViewLinks.SelectedItems[0].Tag.ToString().Equals("0")) {
                        menuItemToolsCopyOpen.Enabled = true;
                    }
                    else {
                        menuItemToolsCopyOpen.Enabled = false;
                    }
                }
            }
            else {
                menuItemToolsCopyRowClipboard.Enabled = false;
                menuItemToolsCopyAllRowClipboard.Enabled = false;
                menuItemToolsOpenRowNotepad.Enabled = false;
                menuItemToolsOpenAllRowNotepad.Enabled = false;
                menuItemToolsCopyOpen.Enabled = false;
            }


            if (!this.textBoxToolsFromUrl.Text.Equals("")) {
                menuItemToolsFullHtml.Enabled = true;
            }
            else {
                menuItemToolsFullHtml.Enabled = false;
            }
            menuItemToolsFullHtml.Enabled = false;
        }

        private void menuItemToolsCopyRowClipboard_Click(object sender, System.EventArgs e) {
            string copy = this.listViewLinks.SelectedItems[0].Text;
            Clipboard.SetDataObject(copy, true);
        }

        /// <summary>
        /// Each text is preceded by a line break, so the result starts with one. Example: rows "a"
        /// and "b" give NewLine + "a" + NewLine + "b".
        /// </summary>
        private void menuItemToolsCopyAllRowClipboard_Click(object sender, System.EventArgs e) {
            string copy = "";
            foreach (ListViewItem oItem in this.listViewLinks.Items) {
                copy = copy + Environment.NewLine + oItem.Text;
            }
            Clipboard.SetDataObject(copy, true);
        }

        /// <summary>
        /// The row goes to the clipboard before ClassURL.OpenNotepad is called.
        /// </summary>
        private void menuItemToolsOpenRowNotepad_Click(object sender, System.EventArgs e) {
            string copy = this.listViewLinks.SelectedItems[0].Text;
            Clipboard.SetDataObject(copy, true);
            ClassURL.OpenNotepad();
        }

        private void menuItemToolsOpenAllRowNotepad_Click(object sender, System.EventArgs e) {
            string copy = "";
            foreach (ListViewItem oItem in this.listViewLinks.Items) {
                copy = copy + Environment.NewLine + oItem.Text;
            }
            Clipboard.SetDataObject(copy, true);
            ClassURL.OpenNotepad();
        }

        /// <summary>
        /// Downloads the whole page of the full tools URL through ClassURL.USER_GetURL, puts the
        /// text on the clipboard and calls ClassURL.OpenNotepad.
        /// </summary>
        private void menuItemToolsFullHtml_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;

            string segmentUrl = getAndCheckURL(false);
            string doc = ClassURL.USER_GetURL(segmentUrl);
            Clipboard.SetDataObject(doc, true);
            ClassURL.OpenNotepad();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same action as double-clicking the row.
        /// </summary>
        private void menuItemToolsCopyOpen_Click(object sender, System.EventArgs e) {
            listViewLinks_DoubleClick(sender, e);
        }

        #endregion

        /// <summary>
        /// Lists the 50 favourites with the most hits across all categories, each with its category
        /// path before the name. The query text is built from the enum names of the table and
        /// columns as they stand. Rows in locked categories are skipped, so fewer than 50 rows may
        /// show.
        /// </summary>
        private void labelFiltrrersLoad50_Click(object sender, System.EventArgs e) {
            try {
                clearData();
                this.listViewWeb.Items.Clear();
                ClassXMLWebWork oWeb = new ClassXMLWebWork();
                string SELECT = "SELECT TOP 50 * FROM " + DBF_Web.G_WEB.ToString() + " ORDER BY " + DBF_Web.Hits.ToString() + " DESC";
                DataTable dt = oWeb.LoadDataTableAllWebs(SELECT);
                int iCount = 0;
                foreach (DataRow dr in dt.Rows) {
                    string oIdCategorie = dr[DBF_Web.PK_Categorie.ToString()].ToString() + "";
                    if (new ClassXMLFavoritesWork().isCategorieLocked(oIdCategorie)) {
                        continue;
                    }
                    string oname = dr[DBF_Web.Name.ToString()].ToString() + "";
                    ListViewItem oItem = oWeb.loadItem(dr);
                    ClassXMLFavoritesWork oCate = new ClassXMLFavoritesWork();
                    oname = oCate.getCategorieNameAndPathers(oIdCategorie) + oname;
                    oItem.Text = oname;
                    this.listViewWeb.Items.Add(oItem);
                    iCount++;
                    if (iCount > 50) {
                        return;
                    }
                }

            } catch (Exception oErr) {
                errorManager(oErr.Message);
            }
        }            
    }
}
