using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace Tijdschrijven.WinformUI
{
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Versienummer van deze applicatie. Hogere versie beschikbaar wordt getoond.
        /// </summary>
        private const string Versie               = "0.8";
        /// <summary>
        /// Window size in pixels at the form's design scale; SetFormPos converts it to the current
        /// scale and then places the window.
        /// </summary>
        private const int    FormWidth            = 305;
        private const int    FormHeight           = 635;

		/// <summary>
		/// Credentials sent with every service call. ReadSettings loads them and sets both to empty
		/// strings when settings.xml has no single row; WriteSettings stores the password through
		/// Encryption.Encrypt.
		/// </summary>
		private string  _gebruiker;
		private string  _wachtwoord;
		/// <summary>
		/// Backing field for _online. It starts true, so the setter's balloon, sync and offline
		/// hand-over do not run at startup.
		/// </summary>
		private bool    __online = true;
        private Tijdschrijven.WinformUI.Service.Service _srv;
        /// <summary>
        /// Passed as the client id argument on each service call, next to the user name and
        /// password.
        /// </summary>
        private const int CLIENTID = 375215;

        // formulierVeldenTonen
        private bool _klantEnabled            = true;

        // huidige registratie
		private int    _currentKlantId        = -1;
		/// <summary>
		/// The _current fields describe the activity that is running now. ToonHuidigeTaak fills
		/// them from the server or from the open offline row, and an id of -1 means nothing is
		/// running. InitApplication uses the ids to preselect the combo boxes, and the _online
		/// setter uses all of them to continue the activity offline.
		/// </summary>
		private int    _currentProjectId      = -1;
        private int    _currentTaakId         = -1;
        private string _currentKlantNaam      = "";
		private string _currentProjectNaam    = "";
		private string _currentTaakNaam       = "";
        private string _currentOmschrijving   = "";

		/// <summary>
		/// Minutes booked today as last reported by the server, stored in settings.xml together
		/// with _besteedDatum; offline, ToonHuidigeDuur counts them only when that date is today.
		/// </summary>
		private int    _besteedMinuten        = 0;

        // einde huidige registratie
        
        // data voor comboboxen etc.
        private DataSet _klanten              = null;
        /// <summary>
        /// The three lists behind the cascading combo boxes. LoadAllKPTData fills each one from the
        /// service or from the cached klant.xml, project.xml and taak.xml; GetKlanten, GetProjecten
        /// and GetTaken read their first table, so they must be loaded before those methods run.
        /// </summary>
        private DataSet _projecten            = null;
        private DataSet _taken                = null;
        
        // offline 
        private DataSet _offlineActiviteiten  = null;
        
        // hotkeys globaal
        private List<HotKey> _hotkeys         = new List<HotKey>();

        // handmatig registreren van uren
        private DataSet _mra                  = null;

        #region private properties
        /// <summary>
        /// Switches the form between online and offline work. Every assignment runs the side
        /// effects below, whether or not the value changes.
        /// </summary>
        private bool _online
        {
            get { return __online; }
            set {
                __online = value;
                // status veranderd?
                if (value == true)
                {
                    toolStripStatusOnlineStatus.Text = "Online";
                    notifyIconTijdschrijven.ShowBalloonTip(10000, "www.urenregistratie.example", "Verbinding met server is hersteld.", ToolTipIcon.Info);
                    // Reaching the server again uploads whatever was recorded offline. Sync checks
                    // _online itself, and it is already true here because the backing field is set
                    // first.
                    Sync();
                }
                else
                {
                    // Going offline while ToonHuidigeTaak last saw a running activity opens an
                    // offline row for the same klant, project and taak, starting now, so time
                    // keeps being counted until the connection returns. The check timer then polls
                    // until _srv_TestWebserviceCompleted sets _online back to true.
                    toolStripStatusOnlineStatus.Text = "Offline";
                    notifyIconTijdschrijven.ShowBalloonTip(10000, "www.urenregistratie.example", "Verbinding met server verbroken. U kunt offline verder werken.", ToolTipIcon.Info);

                    // als er een actieve registratie is, deze als offline doorgaan
                    if (_currentTaakId != -1)
                        StartOfflineActiviteit(_currentKlantId, _currentKlantNaam, _currentProjectId, _currentProjectNaam, _currentTaakId, _currentTaakNaam, _currentOmschrijving, System.DateTime.Now);
                        
                    // timerCheckConnection zet _online op true
                    timerCheckConnection.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Data version number last seen from the server, persisted in settings.xml as KPTVersion.
        /// Assigning it also writes it into the status strip, so 42 becomes "[42]".
        /// </summary>
        private int _version
        {
            get { return __version; }
            set { __version = value; toolStripStatusKPNVersion.Text = String.Format("[{0}]", __version); }
        }

        /// <summary>
        /// Stays true until InitApplication runs to its end. FormMain_Shown closes the whole
        /// application if it is still true, for instance after the login dialog was cancelled.
        /// </summary>
        private bool   _loginFailed           = true;
        /// <summary>
        /// Set by the tray menu's close item and by FormMain_Shown; FormMain_FormClosing cancels
        /// every other close request except a Windows shutdown.
        /// </summary>
        private bool   _closeApplication      = false; // false: applicatie gaat alleen naar tray
        
        /// <summary>
        /// When false the klant panel is hidden. The value is read from settings and then
        /// overwritten by the server's user settings when online.
        /// </summary>
        private bool   _klantMode             = true;
        private string _registratieType       = "1";    // 1 = Start/Stop, anders Uren
        /// <summary>
        /// Read by FormMain_FormClosing: on a Windows shutdown the running activity is stopped only
        /// when this is true.
        /// </summary>
        private bool   _stopOnShutdown        = true;
        /// <summary>
        /// When true, starting or stopping an activity closes the window, which
        /// FormMain_FormClosing turns into hiding it in the tray.
        /// </summary>
        private bool   _minimizeOnStart       = false;

        private int    __version;
        /// <summary>
        /// Counts refresh ticks, manual refreshes included. The recent-activity list is reloaded
        /// when the count modulo 3 equals 1, which happens on ticks 2, 5, 8 and so on.
        /// </summary>
        private int    _refreshcount          = 0;
        /// <summary>
        /// Moment _besteedMinuten was last taken from the server; ToonHuidigeDuur compares its date
        /// with today while offline.
        /// </summary>
        private System.DateTime _besteedDatum;
        /// <summary>
        /// Rights returned by the server's user settings; btnAddTaak is enabled only for _isAdmin
        /// or _isTaakAdmin.
        /// </summary>
        private bool _isAdmin;
        private bool _isKlantAdmin;
        private bool _isProjectAdmin;
        private bool _isTaakAdmin;
        #endregion

        /// <summary>
        /// Indicates if version warning is shown.
        /// </summary>
        private bool _versiemeldingGetoond = false;

		private System.Windows.Forms.Panel panelKlant;
		private System.Windows.Forms.ComboBox cmbKlant;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbProject;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbTaak;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtOmschrijving;
		private System.Windows.Forms.Timer timerRefreshServer;
		private System.Windows.Forms.Label lblCurrentDuration;
        private System.Windows.Forms.NotifyIcon notifyIconTijdschrijven;
        private ContextMenuStrip contextMenuStripNotify;
        private ToolStripMenuItem toolStripMenuItemOpen;
        private ToolStripMenuItem toolStripMenuItemClose;
        private Timer timerCheckConnection;
		private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusOnlineStatus;
        private ToolStripStatusLabel toolStripStatusKPNVersion;
        private ToolStripStatusLabel toolStripStatusGebruiker;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabelAppVersion;
        private LinkLabel linkLabelWebsite;
        private PictureBox pictureBox1;
        /// <summary>
        /// panelStartStop and panelUren share one position and size, and
        /// radioButtonStartStop_CheckedChanged shows only the panel of the checked radio button.
        /// </summary>
        private Panel panelStartStop;
        private Button btnStart;
        private Button btnStop;
        private Label lblCurrentActivity;
        private Panel panelUren;
        private Button btnAddActivity;
        private Label label6;
        private Label label1;
        private DateTimePicker dateTimePickerAct;
        private TextBox txtUren;
        private RadioButton radioButtonStartStop;
        private RadioButton radioButtonUren;
        private ToolStripMenuItem toolStripMenuItemWijzigCredentials;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private PictureBox pictureBoxTijdLoopt;
        private Button btnAddTaak;
        private ToolStripMenuItem instellingenToolStripMenuItem;
        private ToolStripMenuItem sneltoetsenToolStripMenuItem;
        private ListView listViewActiviteiten;
        private ColumnHeader colAct;
        private Label label7;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemInfo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemRefresh;
        private ContextMenuStrip contextMenuStripMra;
        private ToolStripMenuItem toolStripMenuItemRefreshMra;

		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Replaces the designer's placeholder text in the status strip with the Versie
            // constant, giving "v 0.8".
            toolStripStatusLabelAppVersion.Text = String.Format("v {0}", Versie);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
				// Mono voegt de NotifyIcon niet aan components toe; zonder Dispose ruimt de finalizer hem op na het sluiten van de display.
				notifyIconTijdschrijven.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. Both timers are created disabled: InitApplication enables
		/// timerRefreshServer (60000 ms) and the _online setter enables timerCheckConnection (30000
		/// ms). Both radio buttons share one CheckedChanged handler, and the form stays out of the
		/// taskbar until the tray menu opens it.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelKlant = new System.Windows.Forms.Panel();
            this.cmbKlant = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProject = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTaak = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOmschrijving = new System.Windows.Forms.TextBox();
            this.timerRefreshServer = new System.Windows.Forms.Timer(this.components);
            this.lblCurrentDuration = new System.Windows.Forms.Label();
            this.notifyIconTijdschrijven = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemWijzigCredentials = new System.Windows.Forms.ToolStripMenuItem();
            this.instellingenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sneltoetsenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCheckConnection = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusOnlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusGebruiker = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelAppVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusKPNVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.linkLabelWebsite = new System.Windows.Forms.LinkLabel();
            this.panelStartStop = new System.Windows.Forms.Panel();
            this.pictureBoxTijdLoopt = new System.Windows.Forms.PictureBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblCurrentActivity = new System.Windows.Forms.Label();
            this.panelUren = new System.Windows.Forms.Panel();
            this.btnAddActivity = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerAct = new System.Windows.Forms.DateTimePicker();
            this.txtUren = new System.Windows.Forms.TextBox();
            this.radioButtonStartStop = new System.Windows.Forms.RadioButton();
            this.radioButtonUren = new System.Windows.Forms.RadioButton();
            this.btnAddTaak = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listViewActiviteiten = new System.Windows.Forms.ListView();
            this.colAct = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripMra = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRefreshMra = new System.Windows.Forms.ToolStripMenuItem();
            this.label7 = new System.Windows.Forms.Label();
            this.panelKlant.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelStartStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTijdLoopt)).BeginInit();
            this.panelUren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStripMra.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKlant
            // 
            this.panelKlant.Controls.Add(this.cmbKlant);
            this.panelKlant.Controls.Add(this.label2);
            this.panelKlant.Location = new System.Drawing.Point(0, 70);
            this.panelKlant.Name = "panelKlant";
            this.panelKlant.Size = new System.Drawing.Size(297, 40);
            this.panelKlant.TabIndex = 2;
            // 
            // cmbKlant
            // 
            this.cmbKlant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKlant.Location = new System.Drawing.Point(16, 16);
            this.cmbKlant.Name = "cmbKlant";
            this.cmbKlant.Size = new System.Drawing.Size(260, 21);
            this.cmbKlant.TabIndex = 1;
            this.cmbKlant.SelectedIndexChanged += new System.EventHandler(this.cmbKlant_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Klant";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Project";
            // 
            // cmbProject
            // 
            this.cmbProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProject.FormattingEnabled = true;
            this.cmbProject.Location = new System.Drawing.Point(16, 133);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(260, 21);
            this.cmbProject.TabIndex = 4;
            this.cmbProject.SelectedIndexChanged += new System.EventHandler(this.cmbProject_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Taak";
            // 
            // cmbTaak
            // 
            this.cmbTaak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaak.FormattingEnabled = true;
            this.cmbTaak.Location = new System.Drawing.Point(16, 182);
            this.cmbTaak.Name = "cmbTaak";
            this.cmbTaak.Size = new System.Drawing.Size(233, 21);
            this.cmbTaak.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Omschrijving";
            // 
            // txtOmschrijving
            // 
            this.txtOmschrijving.Location = new System.Drawing.Point(16, 231);
            this.txtOmschrijving.MaxLength = 250;
            this.txtOmschrijving.Name = "txtOmschrijving";
            this.txtOmschrijving.Size = new System.Drawing.Size(260, 20);
            this.txtOmschrijving.TabIndex = 9;
            // 
            // timerRefreshServer
            // 
            this.timerRefreshServer.Interval = 60000;
            this.timerRefreshServer.Tick += new System.EventHandler(this.timerGetVersion_Tick);
            // 
            // lblCurrentDuration
            // 
            this.lblCurrentDuration.AutoSize = true;
            this.lblCurrentDuration.Location = new System.Drawing.Point(14, 375);
            this.lblCurrentDuration.Name = "lblCurrentDuration";
            this.lblCurrentDuration.Size = new System.Drawing.Size(75, 13);
            this.lblCurrentDuration.TabIndex = 14;
            this.lblCurrentDuration.Text = "Duur vandaag";
            // 
            // notifyIconTijdschrijven
            // 
            this.notifyIconTijdschrijven.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconTijdschrijven.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIconTijdschrijven.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconTijdschrijven.Icon")));
            this.notifyIconTijdschrijven.Text = "Tijdschrijven Tool - bezig met opstarten...";
            this.notifyIconTijdschrijven.Visible = true;
            this.notifyIconTijdschrijven.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconTijdschrijven_MouseDoubleClick);
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripSeparator3,
            this.toolStripMenuItemWijzigCredentials,
            this.instellingenToolStripMenuItem,
            this.sneltoetsenToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItemRefresh,
            this.toolStripMenuItemInfo,
            this.toolStripSeparator2,
            this.toolStripMenuItemClose});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.Size = new System.Drawing.Size(211, 198);
            this.contextMenuStripNotify.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNotify_Opening);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemOpen.Text = "Open tijdschrijven";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // toolStripMenuItemWijzigCredentials
            // 
            this.toolStripMenuItemWijzigCredentials.Name = "toolStripMenuItemWijzigCredentials";
            this.toolStripMenuItemWijzigCredentials.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemWijzigCredentials.Text = "Wijzig naam/wachtwoord";
            this.toolStripMenuItemWijzigCredentials.Click += new System.EventHandler(this.toolStripMenuItemWijzigCredentials_Click);
            // 
            // instellingenToolStripMenuItem
            // 
            this.instellingenToolStripMenuItem.Name = "instellingenToolStripMenuItem";
            this.instellingenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.instellingenToolStripMenuItem.Text = "Instellingen";
            this.instellingenToolStripMenuItem.Click += new System.EventHandler(this.instellingenToolStripMenuItem_Click);
            // 
            // sneltoetsenToolStripMenuItem
            // 
            this.sneltoetsenToolStripMenuItem.Name = "sneltoetsenToolStripMenuItem";
            this.sneltoetsenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.sneltoetsenToolStripMenuItem.Text = "Sneltoetsen";
            this.sneltoetsenToolStripMenuItem.Visible = false;
            this.sneltoetsenToolStripMenuItem.Click += new System.EventHandler(this.sneltoetsenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemRefresh.Text = "Refresh";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // toolStripMenuItemInfo
            // 
            this.toolStripMenuItemInfo.Name = "toolStripMenuItemInfo";
            this.toolStripMenuItemInfo.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemInfo.Text = "Info";
            this.toolStripMenuItemInfo.Click += new System.EventHandler(this.toolStripMenuItemInfo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // toolStripMenuItemClose
            // 
            this.toolStripMenuItemClose.Name = "toolStripMenuItemClose";
            this.toolStripMenuItemClose.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemClose.Text = "Afsluiten";
            this.toolStripMenuItemClose.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
            // 
            // timerCheckConnection
            // 
            this.timerCheckConnection.Interval = 30000;
            this.timerCheckConnection.Tick += new System.EventHandler(this.timerCheckConnection_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusOnlineStatus,
            this.toolStripStatusLabel1,
            this.toolStripStatusGebruiker,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelAppVersion,
            this.toolStripStatusLabel3,
            this.toolStripStatusKPNVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 588);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(299, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusOnlineStatus
            // 
            this.toolStripStatusOnlineStatus.Name = "toolStripStatusOnlineStatus";
            this.toolStripStatusOnlineStatus.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusOnlineStatus.Text = "Online";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // toolStripStatusGebruiker
            // 
            this.toolStripStatusGebruiker.Name = "toolStripStatusGebruiker";
            this.toolStripStatusGebruiker.Size = new System.Drawing.Size(58, 17);
            this.toolStripStatusGebruiker.Text = "Gebruiker";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripStatusLabelAppVersion
            // 
            this.toolStripStatusLabelAppVersion.Name = "toolStripStatusLabelAppVersion";
            this.toolStripStatusLabelAppVersion.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabelAppVersion.Text = "v X.X";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // toolStripStatusKPNVersion
            // 
            this.toolStripStatusKPNVersion.Name = "toolStripStatusKPNVersion";
            this.toolStripStatusKPNVersion.Size = new System.Drawing.Size(67, 17);
            this.toolStripStatusKPNVersion.Text = "KPTVersion";
            // 
            // linkLabelWebsite
            // 
            this.linkLabelWebsite.AutoSize = true;
            this.linkLabelWebsite.Location = new System.Drawing.Point(94, 564);
            this.linkLabelWebsite.Name = "linkLabelWebsite";
            this.linkLabelWebsite.Size = new System.Drawing.Size(112, 13);
            this.linkLabelWebsite.TabIndex = 19;
            this.linkLabelWebsite.TabStop = true;
            this.linkLabelWebsite.Text = "www.urenregistratie.example";
            this.linkLabelWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebsite_LinkClicked);
            // 
            // panelStartStop
            // 
            this.panelStartStop.Controls.Add(this.pictureBoxTijdLoopt);
            this.panelStartStop.Controls.Add(this.btnStart);
            this.panelStartStop.Controls.Add(this.btnStop);
            this.panelStartStop.Controls.Add(this.lblCurrentActivity);
            this.panelStartStop.Location = new System.Drawing.Point(0, 288);
            this.panelStartStop.Name = "panelStartStop";
            this.panelStartStop.Size = new System.Drawing.Size(297, 76);
            this.panelStartStop.TabIndex = 21;
            // 
            // pictureBoxTijdLoopt
            // 
            this.pictureBoxTijdLoopt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTijdLoopt.Image")));
            this.pictureBoxTijdLoopt.Location = new System.Drawing.Point(12, 41);
            this.pictureBoxTijdLoopt.Name = "pictureBoxTijdLoopt";
            this.pictureBoxTijdLoopt.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTijdLoopt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTijdLoopt.TabIndex = 17;
            this.pictureBoxTijdLoopt.TabStop = false;
            this.pictureBoxTijdLoopt.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnStart.Location = new System.Drawing.Point(15, 13);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 14;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(96, 13);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 15;
            this.btnStop.Text = "&Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblCurrentActivity
            // 
            this.lblCurrentActivity.Location = new System.Drawing.Point(28, 43);
            this.lblCurrentActivity.Name = "lblCurrentActivity";
            this.lblCurrentActivity.Size = new System.Drawing.Size(260, 32);
            this.lblCurrentActivity.TabIndex = 16;
            this.lblCurrentActivity.Text = "Huidige activiteit";
            // 
            // panelUren
            // 
            this.panelUren.Controls.Add(this.btnAddActivity);
            this.panelUren.Controls.Add(this.label6);
            this.panelUren.Controls.Add(this.label1);
            this.panelUren.Controls.Add(this.dateTimePickerAct);
            this.panelUren.Controls.Add(this.txtUren);
            this.panelUren.Location = new System.Drawing.Point(0, 288);
            this.panelUren.Name = "panelUren";
            this.panelUren.Size = new System.Drawing.Size(297, 76);
            this.panelUren.TabIndex = 22;
            // 
            // btnAddActivity
            // 
            this.btnAddActivity.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnAddActivity.Location = new System.Drawing.Point(20, 43);
            this.btnAddActivity.Name = "btnAddActivity";
            this.btnAddActivity.Size = new System.Drawing.Size(75, 23);
            this.btnAddActivity.TabIndex = 9;
            this.btnAddActivity.Text = "Opslaan";
            this.btnAddActivity.UseVisualStyleBackColor = false;
            this.btnAddActivity.Click += new System.EventHandler(this.btnAddActivity_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Datum:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Uren:";
            // 
            // dateTimePickerAct
            // 
            this.dateTimePickerAct.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAct.Location = new System.Drawing.Point(162, 11);
            this.dateTimePickerAct.Name = "dateTimePickerAct";
            this.dateTimePickerAct.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerAct.TabIndex = 6;
            // 
            // txtUren
            // 
            this.txtUren.Location = new System.Drawing.Point(50, 11);
            this.txtUren.MaxLength = 6;
            this.txtUren.Name = "txtUren";
            this.txtUren.Size = new System.Drawing.Size(49, 20);
            this.txtUren.TabIndex = 5;
            // 
            // radioButtonStartStop
            // 
            this.radioButtonStartStop.AutoSize = true;
            this.radioButtonStartStop.Checked = true;
            this.radioButtonStartStop.Location = new System.Drawing.Point(18, 268);
            this.radioButtonStartStop.Name = "radioButtonStartStop";
            this.radioButtonStartStop.Size = new System.Drawing.Size(72, 17);
            this.radioButtonStartStop.TabIndex = 23;
            this.radioButtonStartStop.TabStop = true;
            this.radioButtonStartStop.Text = "Start/stop";
            this.radioButtonStartStop.UseVisualStyleBackColor = true;
            this.radioButtonStartStop.CheckedChanged += new System.EventHandler(this.radioButtonStartStop_CheckedChanged);
            // 
            // radioButtonUren
            // 
            this.radioButtonUren.AutoSize = true;
            this.radioButtonUren.Location = new System.Drawing.Point(96, 268);
            this.radioButtonUren.Name = "radioButtonUren";
            this.radioButtonUren.Size = new System.Drawing.Size(87, 17);
            this.radioButtonUren.TabIndex = 24;
            this.radioButtonUren.Text = "Uren invullen";
            this.radioButtonUren.UseVisualStyleBackColor = true;
            this.radioButtonUren.CheckedChanged += new System.EventHandler(this.radioButtonStartStop_CheckedChanged);
            // 
            // btnAddTaak
            // 
            this.btnAddTaak.BackColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.btnAddTaak.Location = new System.Drawing.Point(255, 182);
            this.btnAddTaak.Name = "btnAddTaak";
            this.btnAddTaak.Size = new System.Drawing.Size(21, 20);
            this.btnAddTaak.TabIndex = 27;
            this.btnAddTaak.Text = "+";
            this.btnAddTaak.UseVisualStyleBackColor = false;
            this.btnAddTaak.Click += new System.EventHandler(this.btnAddTaak_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Tijdschrijven.WinformUI.Properties.Resources.Header_WinUI;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // listViewActiviteiten
            // 
            this.listViewActiviteiten.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAct});
            this.listViewActiviteiten.ContextMenuStrip = this.contextMenuStripMra;
            this.listViewActiviteiten.FullRowSelect = true;
            this.listViewActiviteiten.Location = new System.Drawing.Point(5, 414);
            this.listViewActiviteiten.Name = "listViewActiviteiten";
            this.listViewActiviteiten.Size = new System.Drawing.Size(288, 140);
            this.listViewActiviteiten.TabIndex = 28;
            this.listViewActiviteiten.UseCompatibleStateImageBehavior = false;
            this.listViewActiviteiten.View = System.Windows.Forms.View.Details;
            this.listViewActiviteiten.DoubleClick += new System.EventHandler(this.listViewActiviteiten_DoubleClick);
            // 
            // colAct
            // 
            this.colAct.Text = "Activiteit";
            this.colAct.Width = 265;
            // 
            // contextMenuStripMra
            // 
            this.contextMenuStripMra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefreshMra});
            this.contextMenuStripMra.Name = "contextMenuStripMra";
            this.contextMenuStripMra.Size = new System.Drawing.Size(114, 26);
            this.contextMenuStripMra.Text = "Refresh";
            // 
            // toolStripMenuItemRefreshMra
            // 
            this.toolStripMenuItemRefreshMra.Name = "toolStripMenuItemRefreshMra";
            this.toolStripMenuItemRefreshMra.Size = new System.Drawing.Size(113, 22);
            this.toolStripMenuItemRefreshMra.Text = "Refresh";
            this.toolStripMenuItemRefreshMra.Click += new System.EventHandler(this.toolStripMenuItemRefreshMra_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 398);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(226, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Recente activiteiten: (dubbelklik om te starten)";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(299, 610);
            this.Controls.Add(this.listViewActiviteiten);
            this.Controls.Add(this.btnAddTaak);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radioButtonUren);
            this.Controls.Add(this.radioButtonStartStop);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblCurrentDuration);
            this.Controls.Add(this.linkLabelWebsite);
            this.Controls.Add(this.cmbProject);
            this.Controls.Add(this.cmbTaak);
            this.Controls.Add(this.txtOmschrijving);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelKlant);
            this.Controls.Add(this.panelStartStop);
            this.Controls.Add(this.panelUren);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "www.urenregistratie.example";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.panelKlant.ResumeLayout(false);
            this.panelKlant.PerformLayout();
            this.contextMenuStripNotify.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelStartStop.ResumeLayout(false);
            this.panelStartStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTijdLoopt)).EndInit();
            this.panelUren.ResumeLayout(false);
            this.panelUren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStripMra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region life cycle methods

        private void FormMain_Load(object sender, System.EventArgs e)
		{
			// Mono laadt het formulier opnieuw wanneer het uit de tray wordt geopend; eenmaal initialiseren.
			if (_srv == null)
				InitApplication();
		}

        /// <summary>
        /// Builds the whole session state, and also runs again from ChangeUser after a successful
        /// login, so every step must tolerate a second run. The order matters: offline rows load
        /// before the login because ChangeUser and the offline display read them, settings load
        /// before the login check, data loads before the combos are bound, and ToonHuidigeTaak runs
        /// before the combos so its _current ids can preselect them. A failed login the user does
        /// not retry returns early and leaves _loginFailed true.
        /// </summary>
        private void InitApplication()
        {
            // init service
            _srv = new Tijdschrijven.WinformUI.Service.Service();
            // The asynchronous connection test reports here; this handler is the one place that
            // sets _online back to true.
            _srv.TestWebserviceCompleted += new Tijdschrijven.WinformUI.Service.TestWebserviceCompletedEventHandler(_srv_TestWebserviceCompleted);

            InitOfflineActiviteiten();

            ReadSettings();

            // An empty user name means settings.xml held no usable row, so the login dialog is
            // shown straight away.
            if (_gebruiker == "")
            {
                if (!ChangeUser()) return;
            }
            else
            {
                try
                {
                    CursorWait();
                    // Stored credentials are checked against the server first. A rejection shows
                    // the message and opens the login dialog. An exception means the server is
                    // unreachable, and the session continues offline with the stored credentials.
                    bool valid = _srv.ValideerGebruiker(_gebruiker, _wachtwoord, CLIENTID, "0.0.0.0");
                    if (!valid)
                    {
                        CursorDefault();
                        System.Windows.Forms.MessageBox.Show("Inloggen mislukt, ongeldige gebruikersnaam, wachtwoord of contract.", "Urenregistratie.example");
                        if (!ChangeUser()) { _loginFailed = true; return; }
                    }
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, "Urenregistratie.example");
                    _online = false;
                }
                CursorDefault();
            }

            // toon status
            toolStripStatusGebruiker.Text = String.Format("Ingelogd: {0}", _gebruiker);
            
            // data ophalen...
            LoadAllKPTData();

            // MRA
            InitMRActiviteiten();

            // wat is de huidige taak?
            ToonHuidigeTaak();

            // toon huidige duur
            ToonHuidigeDuur();
            
            // klanten laden
            GetKlanten();
            // Preselects the running activity's klant, project and taak, or otherwise the first
            // entry. When a selection changes, the klant and project handlers rebuild the next
            // combo's filtered list before that combo is set.
            if (_currentKlantId != -1) cmbKlant.SelectedValue = _currentKlantId;
            else if (cmbKlant.Items.Count > 0) cmbKlant.SelectedIndex = 0;

            // projecten laden
            GetProjecten();
            if (_currentProjectId != -1) cmbProject.SelectedValue = _currentProjectId;
            else if (cmbProject.Items.Count > 0) cmbProject.SelectedIndex = 0;

            // taken laden
            GetTaken();
            if (_currentTaakId != -1) cmbTaak.SelectedValue = _currentTaakId;
            else if (cmbTaak.Items.Count > 0) cmbTaak.SelectedIndex = 0;

            // Periodic refresh starts only after the lists are bound, because timerGetVersion_Tick
            // reads the combo selections.
            timerRefreshServer.Enabled = true;

            // Places the window in the bottom-right corner before the tray first shows it.
            SetFormPos();
            
            // The online setter did not run at startup, so offline rows left over from an earlier
            // session are uploaded here.
            if (_online && _offlineActiviteiten.Tables[0].Rows.Count > 0)
                Sync();
            
            dateTimePickerAct.Value = System.DateTime.Today;

            // user instellingen ophalen
            if (_online)
            {
                try
                {
                    // When online, the server's user settings replace the klant mode and
                    // registration type read from settings.xml and supply the admin flags.
                    // Offline, the stored values stay and the admin flags keep their default of
                    // false.
                    _srv.GetGebruikerInstellingenExEx(_gebruiker, _wachtwoord, CLIENTID, out _klantMode, out _registratieType, out _isAdmin, out _isKlantAdmin, out _isProjectAdmin, out _isTaakAdmin);
                }
                catch (Exception Ex)
                {
                    _online = false;
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                }
            }
            
            // pas de interface aan naar de instellingen
            panelKlant.Visible          = _klantMode;

            // Setting Checked raises no CheckedChanged when the value is already right, so the
            // handler is called directly to make the panel visibility match.
            radioButtonStartStop.Checked = _registratieType == "1";
            radioButtonUren.Checked      = _registratieType != "1";
            radioButtonStartStop_CheckedChanged(null, null);

            // admin?
            btnAddTaak.Enabled = _isAdmin || _isTaakAdmin;

            // check client version:
            CheckVersion();

            // hotkeys register
            LoadHotkeys();
            
            // Reached only when InitApplication did not return early; this is what stops
            // FormMain_Shown from closing the application.
            _loginFailed = false;
        }

        /// <summary>
        /// Example: with current font dimensions of 7 by 15, the height becomes round(635 × 15 /
        /// 13) = 733 and the width round(305 × 7 / 6) = 356. The window is then placed so its right
        /// and bottom edges meet the primary screen's working-area width and height.
        /// </summary>
        private void SetFormPos()
        {
            // FormWidth en FormHeight horen bij het ontwerp-lettertype (6 x 13); schaal mee zoals AutoScaleMode.Font de controls schaalt.
            Height      = (int)Math.Round(FormHeight * CurrentAutoScaleDimensions.Height / 13F);
            Width       = (int)Math.Round(FormWidth  * CurrentAutoScaleDimensions.Width  / 6F);

            Left = (Screen.PrimaryScreen.WorkingArea.Width   - Width);
            Top  = (Screen.PrimaryScreen.WorkingArea.Height  - Height);
        }

		/// <summary>
		/// toont het formulier FormLogin en vraagt naar gebruikersnaam en wachtwoord.
		/// </summary>
		private bool ChangeUser()
		{
			// Shows the login dialog filled with the current credentials. It returns true once a
			// login is accepted or the server cannot be reached, and false when the user cancels
			// or refuses to drop the offline rows. On success it saves the settings and rebuilds
			// the whole form through InitApplication.
			FormLogin frm = new FormLogin();

			frm.Username  = _gebruiker;
			frm.Password  = _wachtwoord;
			
			if (frm.ShowDialog() == DialogResult.OK)
			{
                // Offline rows belong to the user who recorded them. Switching to a different
                // name, compared without case so "ABC" and "abc" count as the same, either deletes
                // those rows after confirmation or aborts the change.
                if (_gebruiker != "" && frm.Username.ToLower() != _gebruiker.ToLower())
                {
                    if (_offlineActiviteiten.Tables[0].Rows.Count > 0)
                    {
                        if (MessageBox.Show(string.Format("Er zijn nog {0} activiteiten die u offline hebt geregistreerd. \r\nDoordat u nu de gebruikersnaam wijzigt gaat de offline registratie verloren.\r\nWilt u nu de gebruikersnaam wijzigen?\r\n\r\nAls u de offline registratie wilt behouden klikt u nu op Nee en maakt u verbinding met internet.", _offlineActiviteiten.Tables[0].Rows.Count), "Gebruiker wijzigen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            DeleteOfflineActiviteiten();
                        }
                        else return false;
                    }
                }
                
				_gebruiker = frm.Username;
				_wachtwoord = frm.Password;

				try
				{
                    CursorWait();
					// kijken of gebruiker wel bestaat, hoe anders?
					bool valid = _srv.ValideerGebruiker(_gebruiker, _wachtwoord, CLIENTID, "0.0.0.0");
					if (!valid) 
					{
                        CursorDefault();
						System.Windows.Forms.MessageBox.Show("Inloggen mislukt, ongeldige gebruikersnaam, wachtwoord of contract.", "Urenregistratie.example");
						// A rejected login reopens the dialog recursively and returns that call's
						// result, so the loop ends when the user logs in correctly or cancels.
						return ChangeUser();
					}
					CursorDefault();
		
					// Settings are written before InitApplication, because InitApplication starts
					// by reading settings.xml again and would otherwise restore the previous user.
					WriteSettings();
					InitApplication();
				}
				catch
				{
					// If the server cannot be reached, the new credentials stay in memory without
					// being saved, the form goes offline, and the call still counts as a success.
					_online = false;
				}
                CursorDefault();

				return true;
			}
			else return false;
		}
		#endregion
		#region settings
		/// <summary>
		/// leest settings bestand en zet _username en _password en _version
		/// </summary>
		private void ReadSettings()
		{
			// Expects exactly one row in settings.xml; any other count or a missing file leaves ok
			// false, and the defaults below apply. The optional columns KlantMode,
			// RegistratieType, StopOnShutdown and MinimizeOnStart may be null and hold
			// "true"/"false" text rather than booleans.
			try
			{
                bool ok = false;
				DataSet set = new DataSet();
                // The schema is loaded first so the columns exist with their types, which the
                // casts to int and DateTime below rely on.
                set.ReadXmlSchema(Common.GetPath(@"xsd\settings.xsd"));
                if (System.IO.File.Exists(Common.GetPath("settings.xml")))
                {
                    set.ReadXml(Common.GetPath("settings.xml"));

                    if (set.Tables[0].Rows.Count == 1)
                    {
                        _gebruiker = (string)set.Tables[0].Rows[0]["Username"];
                        try
                        {
                            // A password that cannot be decrypted becomes empty instead of
                            // aborting the read, so the rest of the settings still load.
                            _wachtwoord = Encryption.Decrypt((string)set.Tables[0].Rows[0]["Password"]); 
                        }
                        catch
                        {
                            _wachtwoord = "";
                        }
                        _version = (int)set.Tables[0].Rows[0]["KPTVersion"];
                        _besteedMinuten = (int)set.Tables[0].Rows[0]["BesteedMinuten"];
                        _besteedDatum = (System.DateTime)set.Tables[0].Rows[0]["BesteedDatum"];
                        if (set.Tables[0].Rows[0]["KlantMode"] != System.DBNull.Value)
                            _klantMode = (string)set.Tables[0].Rows[0]["KlantMode"] == "true";
                        else
                            _klantMode = true;
                        if (set.Tables[0].Rows[0]["RegistratieType"] != System.DBNull.Value)
                            _registratieType = (string)set.Tables[0].Rows[0]["RegistratieType"];
                        else _registratieType = "1";
                        if (set.Tables[0].Rows[0]["StopOnShutdown"] != System.DBNull.Value)
                            _stopOnShutdown = (string)set.Tables[0].Rows[0]["StopOnShutdown"] == "true";
                        if (set.Tables[0].Rows[0]["MinimizeOnStart"] != System.DBNull.Value)
                            _minimizeOnStart = (string)set.Tables[0].Rows[0]["MinimizeOnStart"] == "true";
                        ok = true;
                    }
                }
                // Fresh settings; the empty user name makes InitApplication open the login dialog.
                if (!ok)
                {
                    _gebruiker = "";
                    _wachtwoord = "";
                    _version = 0;
                    _besteedMinuten = 0;
                    _besteedDatum = System.DateTime.Now;

                    // default settings
                    _klantMode = true;
                    _registratieType = "1";
                    _stopOnShutdown = true;
                    _minimizeOnStart = false;
                }
			}
			catch(Exception Ex)
			{
				// Any failure, such as a missing schema file, only shows a message, and the fields
				// keep whatever values they had.
				System.Windows.Forms.MessageBox.Show(String.Format("Probleem bij ophalen instellingen. Installeer Tijdschrijven Tool opnieuw.\r\n{0}", Ex.Message));
			}
		}

		/// <summary>
		/// schrijft instellingen weg in XML settings bestand, mbv dataset
		/// </summary>
		private void WriteSettings()
		{
			// Builds a new single-row set from the current fields and overwrites settings.xml,
			// keeping the one-row shape that ReadSettings requires; the password goes through
			// Encryption.Encrypt.
			try
			{
				DataSet set = new DataSet();
                set.ReadXmlSchema(Common.GetPath(@"xsd\settings.xsd"));

				DataRow row = set.Tables[0].NewRow();

				row["Username"]             = _gebruiker;
				row["Password"]             = Encryption.Encrypt(_wachtwoord);
				row["KPTVersion"]           = _version;
				row["BesteedMinuten"]       = _besteedMinuten;
                row["BesteedDatum"]         = _besteedDatum;
                row["KlantMode"]            = _klantMode ? "true" : "false";
                row["RegistratieType"]      = _registratieType.ToString();
                row["StopOnShutdown"]       = _stopOnShutdown ? "true" : "false";
                row["MinimizeOnStart"]      = _minimizeOnStart ? "true" : "false";

				set.Tables[0].Rows.Add(row);

                set.WriteXml(Common.GetPath("settings.xml"));
			}
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Probleem bij opslaan instellingen.\r\n{0}", Ex.Message));
            }
		}
		#endregion
		#region online/offline
		/// <summary>
		/// haal de klanten op die je toegewezen hebt
		/// </summary>
		private void LoadAllKPTData()
		{
			// Fills _klanten, _projecten and _taken. Online, each set is downloaded and written to
			// its cache file at once, and then the server's version number goes into _version;
			// offline, the sets are read back from those files.
			if (_online)
			{
				try
				{
                    CursorWait();
					_klanten    = _srv.GetKlanten(_gebruiker, _wachtwoord, CLIENTID);
                    _klanten.WriteXml(Common.GetPath("klant.xml"));
		
					_projecten  = _srv.GetProjectenEx(_gebruiker, _wachtwoord, -1, CLIENTID);
                    _projecten.WriteXml(Common.GetPath("project.xml"));
		
					_taken      = _srv.GetTaken(_gebruiker, _wachtwoord, -1, CLIENTID);
                    _taken.WriteXml(Common.GetPath("taak.xml"));

					_version    = _srv.GetKPTVersie(_gebruiker, _wachtwoord, CLIENTID);
				}
				catch (Exception Ex)
				{
					System.Windows.Forms.MessageBox.Show(Ex.Message);
                    _online = false;
                    // On any service error the form goes offline and the method calls itself
                    // again; that call takes the offline branch and loads the cached files.
                    LoadAllKPTData();
                    CursorDefault();
                    return;
				}
                CursorDefault();
            }
			else
			{
				// offline, de xml gegevens ophalen
				_klanten = new DataSet();
                // The schema is read even when no cache file exists, so the first table is present
                // but empty and the combo binding still works.
                _klanten.ReadXmlSchema(Common.GetPath(@"xsd\klant.xsd"));
                if (System.IO.File.Exists(Common.GetPath("klant.xml"))) _klanten.ReadXml(Common.GetPath("klant.xml"));
			
				_projecten = new DataSet();
                _projecten.ReadXmlSchema(Common.GetPath(@"xsd\project.xsd"));
                if (System.IO.File.Exists(Common.GetPath("project.xml"))) _projecten.ReadXml(Common.GetPath("project.xml"));
			
				_taken = new DataSet();
                _taken.ReadXmlSchema(Common.GetPath(@"xsd\taak.xsd"));
                if (System.IO.File.Exists(Common.GetPath("taak.xml"))) _taken.ReadXml(Common.GetPath("taak.xml"));
			}
		}
        
        /// <summary>
        /// Loads the rows recorded offline, including rows from an earlier run, from
        /// activiteiten.xml; the schema gives an empty table when the file is missing.
        /// </summary>
        private void InitOfflineActiviteiten()
        {
            _offlineActiviteiten = new DataSet();
            _offlineActiviteiten.ReadXmlSchema(Common.GetPath(@"xsd\activiteit.xsd"));
            if (System.IO.File.Exists(Common.GetPath("activiteiten.xml"))) 
                _offlineActiviteiten.ReadXml(Common.GetPath("activiteiten.xml"));
        }

        /// <summary>
        /// Wordt regelmatig aangeroepen en kijkt of de Versie is gewijzigd.
        /// Zo ja dan worden alle gegevens opnieuw opgehaald.
        /// </summary>
        private void timerGetVersion_Tick(object sender, System.EventArgs e)
        {
            // if online check versie
            if (_online)
            {
                // The timer is paused while this tick talks to the server, because a message box
                // shown during the work would let further ticks run inside it. The finally block
                // turns it back on.
                timerRefreshServer.Enabled  = false;

                try
                {
                    int remoteVersion = -1;
                    try
                    {
                        CursorWait();
                        // Fetching the server's version number doubles as a connection test. If it
                        // fails, the form goes offline and only today's total is redrawn from
                        // local data; the early return still re-enables the timer through finally
                        // but skips the _refreshcount increment.
                        remoteVersion = _srv.GetKPTVersie(_gebruiker, _wachtwoord, CLIENTID);
                    }
                    catch
                    {
                        CursorDefault();
                        _online = false;
                        ToonHuidigeDuur();
                        return;
                    }
                    CursorDefault();

                    // A different version means the server's lists changed. The current selections
                    // are read before GetKlanten rebinds the combos, because rebinding replaces
                    // the lists, and they are reapplied klant first so each level's filter is in
                    // place for the next one.
                    if (remoteVersion != _version)
                    {
                        LoadAllKPTData();

                        // haal huidige selected index op
                        int klantId = -1;
                        if (cmbKlant.SelectedIndex != -1)
                            klantId = (int)cmbKlant.SelectedValue;
				
                        int projectId = -1;
                        if (cmbProject.SelectedIndex != -1)
                            projectId = (int)cmbProject.SelectedValue;
				
                        int taakId = -1;
                        if (cmbTaak.SelectedIndex != -1)
                            taakId = (int)cmbTaak.SelectedValue;
				
                        GetKlanten();
                        if (klantId != -1) cmbKlant.SelectedValue = klantId;
				
                        GetProjecten();
                        if (projectId != -1) cmbProject.SelectedValue = projectId;
				
                        GetTaken();
                        if (taakId != -1) cmbTaak.SelectedValue = taakId;
                    }

                    // elke 3 keer ; 3 min MRA refresh
                    if (_refreshcount % 3 == 1)
                    {
                        // The recent-activity list is fetched less often than the version check,
                        // on every third tick.
                        InitMRActiviteiten();
                    }
                }
                finally
                {
                    timerRefreshServer.Enabled = true;
                }
                ToonHuidigeTaak();
                ToonHuidigeDuur();
            }
            else
            {
                ToonHuidigeDuur();
            }
            _refreshcount++;
        }

        /// <summary>
        /// kijkt naar laatste geregistreerde activiteit, en toont die in de taskbar
        /// </summary>
        private void ToonHuidigeTaak()
        {
            // Shows the running activity: online it asks the server, offline it looks for the
            // offline row without an Eind. In both cases the _current fields, the running icon and
            // the Stop button follow the result, and the recent-activity list is redrawn at the
            // end.
            if (_online)
            {
                DataSet set = null;
                try
                {
                    CursorWait();
                    set = _srv.GetLopendeActiviteit(_gebruiker, _wachtwoord, CLIENTID);
                }
                catch
                {
                    // On failure, going offline first lets the _online setter turn the _current
                    // activity into an open offline row; the recursive call then takes the offline
                    // branch and finds that row.
                    _online = false; 
                    ToonHuidigeTaak();
                    CursorDefault();
                    return;
                }
                CursorDefault();

                // Names are cleared first so they stay empty when no activity is running.
                _currentKlantNaam    = "";
                _currentProjectNaam  = "";
                _currentTaakNaam     = "";
                _currentOmschrijving = "";

                // Only a result with exactly one row counts as a running activity; zero or several
                // rows show nothing as running.
                if (set.Tables[0].Rows.Count == 1)
                {
                    if (_klantEnabled)
                        lblCurrentActivity.Text = String.Format("{0} {1} {2} - {3}",
                            set.Tables[0].Rows[0]["KlantNaam"],
                            set.Tables[0].Rows[0]["ProjectNaam"],
                            set.Tables[0].Rows[0]["TaakNaam"],
                            set.Tables[0].Rows[0]["Omschrijving"]);
                    else
                        lblCurrentActivity.Text = String.Format("{0} {1} - {2}",
                            set.Tables[0].Rows[0]["ProjectNaam"],
                            set.Tables[0].Rows[0]["TaakNaam"],
                            set.Tables[0].Rows[0]["Omschrijving"]);

                    // A label treats a single ampersand as a mnemonic marker, so each one is
                    // doubled to show it as text; "R&D" becomes "R&&D".
                    lblCurrentActivity.Text = lblCurrentActivity.Text.Replace("&", "&&");

                    _currentKlantId      = (int)set.Tables[0].Rows[0]["KlantId"];
                    _currentProjectId    = (int)set.Tables[0].Rows[0]["ProjectId"];
                    _currentTaakId       = (int)set.Tables[0].Rows[0]["TaakId"];
                    _currentKlantNaam    = (string)set.Tables[0].Rows[0]["KlantNaam"];
                    _currentProjectNaam  = (string)set.Tables[0].Rows[0]["ProjectNaam"];
                    _currentTaakNaam     = (string)set.Tables[0].Rows[0]["TaakNaam"];
                    _currentOmschrijving = (string)set.Tables[0].Rows[0]["Omschrijving"];

                    pictureBoxTijdLoopt.Visible = true;
                    btnStop.Enabled             = true;
                }
                else
                {
                    lblCurrentActivity.Text = "";
                    _currentKlantId         = -1;
                    _currentProjectId       = -1;
                    _currentTaakId          = -1;

                    pictureBoxTijdLoopt.Visible = false;
                    btnStop.Enabled             = false;
                    btnStart.Focus();

                }
            }
            else
            {
                // StartOfflineActiviteit and StopActiviteit close open rows and
                // AddOfflineActiviteit always sets Eind, so at most one row lacks an Eind. The
                // offline table keeps the description in its Opmerkingen column.
                DataRow[] rows = _offlineActiviteiten.Tables[0].Select("Eind IS NULL");
                if (rows.Length == 1)
                {
                    if (_klantEnabled)
                        lblCurrentActivity.Text = String.Format("{0} {1} {2} - {3}",
                            rows[0]["KlantNaam"],
                            rows[0]["ProjectNaam"],
                            rows[0]["TaakNaam"],
                            rows[0]["Opmerkingen"]);
                    else
                        lblCurrentActivity.Text = String.Format("{0} {1} - {2}",
                            rows[0]["ProjectNaam"],
                            rows[0]["TaakNaam"],
                            rows[0]["Opmerkingen"]);

                    lblCurrentActivity.Text = lblCurrentActivity.Text.Replace("&", "&&");

                    _currentKlantId         = (int)rows[0]["KlantId"];
                    _currentProjectId       = (int)rows[0]["ProjectId"];
                    _currentTaakId          = (int)rows[0]["TaakId"];
                    _currentKlantNaam       = (string)rows[0]["KlantNaam"];
                    _currentProjectNaam     = (string)rows[0]["ProjectNaam"];
                    _currentTaakNaam        = (string)rows[0]["TaakNaam"];
                    _currentOmschrijving    = (string)rows[0]["Opmerkingen"];

                    pictureBoxTijdLoopt.Visible = true;
                    btnStop.Enabled             = true;
                }
                else
                {
                    lblCurrentActivity.Text = "";
                    _currentKlantId         = -1;
                    _currentProjectId       = -1;
                    _currentTaakId          = -1;

                    pictureBoxTijdLoopt.Visible = false;
                    btnStop.Enabled             = false;
                    btnStart.Focus();
                }
            }
            
            ToonMRActiviteiten();
        }

        /// <summary>
        /// kijkt naar totaal aantal geboekte minuten van vandaag en toont het
        /// </summary>
        private void ToonHuidigeDuur()
        {
            // Online, today's minutes come from the server and are remembered with the current
            // time for later offline use. Offline, the remembered minutes count only if they were
            // taken today, and the minutes of today's offline rows are added. Example: 120
            // remembered this morning plus a 45-minute offline row give 165. The tray icon's
            // tooltip mirrors the label.
            if (_online)
            {
                int minutes = 0;

                try
                {
                    CursorWait();
                    minutes = _srv.GetDuurVandaag(_gebruiker, _wachtwoord, CLIENTID);
                }
                catch 
                {
                    // A failed call goes offline, and the recursive call computes the total
                    // locally.
                    _online = false;
                    ToonHuidigeDuur();
                    CursorDefault();
                    return;
                }
                CursorDefault();

                lblCurrentDuration.Text = String.Format("Vandaag: {0} uur", DateEx.MinutesToString(minutes));

                _besteedMinuten = minutes;
                _besteedDatum   = DateTime.Now;
            }
            else
            {
                int total = 0;
                if (_besteedDatum.Date == DateTime.Today)
                    total = _besteedMinuten;

                total += OfflineMinuten();
                lblCurrentDuration.Text = String.Format("Vandaag: {0} uur", DateEx.MinutesToString(total));
            }

            notifyIconTijdschrijven.Text = lblCurrentDuration.Text;
        }

        /// <summary>
        /// Sums the minutes of offline rows whose Start falls today, rounding each row to whole
        /// minutes; an open row counts up to now. Example: a row started at 09:00 and still open at
        /// 10:30 adds 90. Hours entered by hand start at midnight of their date, so they count only
        /// when that date is today.
        /// </summary>
        private int OfflineMinuten()
        {
            int minutes = 0;
            foreach(DataRow row in _offlineActiviteiten.Tables[0].Rows)
            {
                if (((DateTime)row["Start"]).Date == DateTime.Today)
                {
                    if (row["Eind"] == DBNull.Value)
                        minutes += (int)Math.Round((DateTime.Now - (DateTime)row["Start"]).TotalMinutes, 0);
                    else
                        minutes += (int)Math.Round(((DateTime)row["Eind"] - (DateTime)row["Start"]).TotalMinutes, 0);
                }
            }
            return minutes;
        }
        
        /// <summary>
        /// Uploads the whole offline set in one call. A true result clears the rows and deletes
        /// activiteiten.xml. A false result or an exception keeps the rows for the next attempt,
        /// which comes when the form goes online again or at the next start.
        /// </summary>
        private void Sync()
        {
            if (_online)
            {
                bool ok = true;

                try
                {
                    CursorWait();
                    // An empty offline table needs no upload; ok stays true, so the clear and the
                    // file delete still run.
                    if (_offlineActiviteiten.Tables[0].Rows.Count > 0)
                        ok = _srv.SyncActiviteiten(_gebruiker, _wachtwoord, _offlineActiviteiten, CLIENTID);
                }
                catch (Exception Ex)
                {
                    CursorDefault();
                    MessageBox.Show(String.Format("Fout bij synchroniseren met urenregistratie.example. {0}", Ex.Message), "Urenregistratie.example");
                    return;
                }
                CursorDefault();

                if (ok)
                {
                    DeleteOfflineActiviteiten();
                }
                else
                    MessageBox.Show("Fout bij synchroniseren met database.", "Urenregistratie.example");
            }
        }

        /// <summary>
        /// Empties the table in memory and deletes the file, so the rows are not read back at the
        /// next start.
        /// </summary>
        private void DeleteOfflineActiviteiten()
        {
            _offlineActiviteiten.Tables[0].Rows.Clear();
            System.IO.File.Delete(Common.GetPath("activiteiten.xml"));
        }

        /// <summary>
        /// A Windows shutdown saves the settings, stops the running activity if so configured, and
        /// lets the form close. Any other close request hides the window to the tray and is
        /// cancelled, unless _closeApplication was set; in that case the settings are saved and the
        /// application closes.
        /// </summary>
        private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                WriteSettings();
                if (_stopOnShutdown) StopActiviteit();
                e.Cancel = false;
            }
            else
            {
                if (!_closeApplication)
                {
                    this.ShowInTaskbar  = false;
                    this.Visible        = false;
                }
                else
                {
                    WriteSettings();
                }
                e.Cancel = !_closeApplication;
            }
        }
        #endregion
        #region START/STOP ACTIVITEIT
        /// <summary>
        /// registreer de start van de activiteit
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // After a valid start the description box is cleared. With _minimizeOnStart the window
            // then closes, which FormMain_FormClosing turns into a move to the tray.
            if (ValidateStartStop())
            {
                // is het met een minimizeonstart gedaan?
                bool gestart = StartActiviteit((int)cmbTaak.SelectedValue, txtOmschrijving.Text, (int)cmbKlant.SelectedValue, cmbKlant.Text, (int)cmbProject.SelectedValue, cmbProject.Text, cmbTaak.Text);
                txtOmschrijving.Text = "";

                if (_minimizeOnStart & gestart)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Checks the form's combos and description box. All three combos need items and a
        /// selection, and the description must match the pattern that Common.GetIdentifierRegEx
        /// returns for 0 and 250, the same upper figure as the box's MaxLength.
        /// </summary>
        private bool ValidateStartStop()
        {
            if (cmbKlant.Items.Count == 0 || cmbTaak.Items.Count == 0 || cmbProject.Items.Count == 0 || cmbKlant.SelectedIndex == -1 || cmbProject.SelectedIndex == -1 || cmbTaak.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Er is geen klant, project of taak geselecteerd.", "Urenregistratie.example");
                return false;
            }
            else
            {
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(Common.GetIdentifierRegEx(0, 250));
                if (!rx.IsMatch(txtOmschrijving.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ongeldige omschrijving", "Urenregistratie.example");
                    return false;
                }
                else return true;
            }
        }

		/// <summary>
		/// Called by the Start button and by a double-click in the recent list. It validates the
		/// form's current combos and description box rather than its arguments, so a start from the
		/// list also needs a valid selection on screen. The activity is put at the top of the
		/// recent list, then started on the server or as an open offline row, and the display is
		/// refreshed afterwards.
		/// </summary>
		private bool StartActiviteit(int taakId, string omschrijving, int klantId, string klant, int projectId, string project, string taak)
		{
            if (!ValidateStartStop()) return false;

            AddMRActiviteit(taakId, omschrijving, klantId, klant, projectId, project, taak);
            
            if (_online)
            {
                try
                {
                    CursorWait();
                    _srv.Start(_gebruiker, _wachtwoord, taakId, omschrijving, CLIENTID);
                }
                catch
                {
                    // If the server call fails, going offline moves the activity shown as running
                    // into an open offline row. The recursive call then starts this activity
                    // offline, which closes that row as the new one starts.
                    _online = false;
                    StartActiviteit(taakId, omschrijving, klantId, klant, projectId, project, taak);
                }
                CursorDefault();
            }
            else
			{
				// offline werken...
                StartOfflineActiviteit(klantId, klant, projectId, project, taakId, taak, omschrijving, System.DateTime.Now);
            }
            
            ToonHuidigeTaak();
            ToonHuidigeDuur();
            return true;
 		}

        /// <summary>
        /// Appends an open row beginning at start and saves the table to activiteiten.xml so it
        /// survives a restart. Any row still open is first closed at the same start time, which
        /// keeps at most one offline activity running.
        /// </summary>
        private void StartOfflineActiviteit(int klantId, string klantNaam, int projectId, string projectNaam, int taakId, string taakNaam, string omschrijving, System.DateTime start)
        {
            DataRow row = _offlineActiviteiten.Tables[0].NewRow();

            // Ids run 1, 2, 3 and so on because rows are only appended or cleared all at once;
            // after DeleteOfflineActiviteiten the numbering restarts at 1.
            row["Id"]               = _offlineActiviteiten.Tables[0].Rows.Count + 1;
            row["TaakId"]           = taakId;
            row["TaakNaam"]         = taakNaam;
            row["ProjectId"]        = projectId;
            row["ProjectNaam"]      = projectNaam;
            row["KlantId"]          = klantId;
            row["KlantNaam"]        = klantNaam;
            // Type 1 marks a start/stop row; AddOfflineActiviteit uses 2 for hours entered by
            // hand.
            row["ActiviteitTypeId"] = 1;
            row["Opmerkingen"]      = omschrijving;
            row["Start"]            = start;

            // eventueel nog lopende taak stoppen
            foreach (DataRow existingRow in _offlineActiviteiten.Tables[0].Rows)
                if (existingRow["Eind"] == DBNull.Value)
                    existingRow["Eind"] = start;

            // The new row is added after the closing loop, so it is not closed itself.
            row["Eind"]             = DBNull.Value;
            _offlineActiviteiten.Tables[0].Rows.Add(row);

            _offlineActiviteiten.WriteXml(Common.GetPath("activiteiten.xml"));
        }

        /// <summary>
        /// Records hours entered by hand, while offline, as a closed row running from midnight of
        /// the date to midnight plus duur minutes; 90 minutes give Start 00:00 and Eind 01:30 on
        /// that date.
        /// </summary>
        private void AddOfflineActiviteit(int klantId, string klantNaam, int projectId, string projectNaam, int taakId, string taakNaam, string omschrijving, DateTime datum, int duur)
        {
            DataRow row = _offlineActiviteiten.Tables[0].NewRow();

            row["Id"] = _offlineActiviteiten.Tables[0].Rows.Count + 1;
            row["TaakId"] = taakId;
            row["TaakNaam"] = taakNaam;
            row["ProjectId"] = projectId;
            row["ProjectNaam"] = projectNaam;
            row["KlantId"] = klantId;
            row["KlantNaam"] = klantNaam;
            row["ActiviteitTypeId"] = 2;
            row["Opmerkingen"] = omschrijving;
            row["Start"] = datum.Date;
            row["Eind"] = datum.Date.AddMinutes(duur);
            _offlineActiviteiten.Tables[0].Rows.Add(row);

            _offlineActiviteiten.WriteXml(Common.GetPath("activiteiten.xml"));
        }

		/// <summary>
		/// registreer de stop van de activiteit
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
            StopActiviteit();
            // Close here only hides the window to the tray, as it does with _minimizeOnStart after
            // a start.
            if (_minimizeOnStart) this.Close();
        }

        /// <summary>
        /// Online, it asks the server to stop and redraws the running task and today's total. On
        /// failure the form goes offline, which opens an offline row for the activity shown as
        /// running, and the recursive call closes every open offline row at the current time.
        /// Offline, only the task display is redrawn.
        /// </summary>
        private void StopActiviteit()
        {
            if (_online)
            {
                try
                {
                    CursorWait();
                    _srv.Stop(_gebruiker, _wachtwoord, CLIENTID);
                }
                catch
                {
                    _online = false;
                    StopActiviteit();
                }
                CursorDefault();

                ToonHuidigeTaak();
                ToonHuidigeDuur();
            }
            else
            {
                // laatste activiteiten afsluiten
                foreach (DataRow row in _offlineActiviteiten.Tables[0].Rows)
                    if (row["Eind"] == DBNull.Value)
                        row["Eind"] = System.DateTime.Now;

                // Saved at once so the closed rows survive a restart.
                _offlineActiviteiten.WriteXml(Common.GetPath("activiteiten.xml"));
                ToonHuidigeTaak();
            }
        }
        
        #endregion
        #region add / create controls

        private void cmbKlant_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // GetTaken runs explicitly after the project list is rebuilt, so the task list follows
            // the new project selection whatever events the rebinding raised.
            GetProjecten();
            GetTaken();
        }

        private void cmbProject_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetTaken();
        }
        
        /// <summary>
        /// Binds the full klant table, showing Naam and using Id as SelectedValue; the casts to int
        /// elsewhere rely on Id being an int column.
        /// </summary>
        private void GetKlanten()
        {
            cmbKlant.DisplayMember = "Naam";
            cmbKlant.ValueMember = "Id";
            cmbKlant.DataSource = _klanten.Tables[0];
        }

        private void GetProjecten()
        {
            // Projects are filtered by the selected klant's Id and sorted by Naam, and the list is
            // emptied when no klant is selected. A klant id of 12 gives the filter "KlantId = 12".
            if (cmbKlant.SelectedIndex != -1)
            {
                int klantId = (int)cmbKlant.SelectedValue;
                
                cmbProject.DisplayMember = "Naam";
                cmbProject.ValueMember = "Id";
                cmbProject.DataSource = new DataView(_projecten.Tables[0], string.Format("KlantId = {0}", klantId), "Naam", DataViewRowState.CurrentRows);
            }
            else cmbProject.DataSource = null;
        }

        private void GetTaken()
        {
            if (cmbProject.SelectedIndex != -1)
            {
                int projectId = (int)cmbProject.SelectedValue;
                
                cmbTaak.DisplayMember = "Naam";
                cmbTaak.ValueMember = "Id";
                // The same pattern one level down: tasks whose ProjectId matches the selected
                // project, sorted by Naam.
                cmbTaak.DataSource = new DataView(_taken.Tables[0], string.Format("ProjectId = {0}", projectId), "Naam", DataViewRowState.CurrentRows);
            }
            else cmbTaak.DataSource = null;

        }
        #endregion

        #region system tray

        private void linkLabelWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo("http://www.urenregistratie.example");
            // Mono op Linux opent een URL niet via de shell; daar opent xdg-open de browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                psi = new ProcessStartInfo("xdg-open", psi.FileName);
            Process.Start(psi);
        }
        #region Notifier events

        /// <summary>
        /// User double-clicked notifier. Open FormMain.
        /// </summary>
        private void notifyIconTijdschrijven_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            toolStripMenuItemOpen_Click(sender, e);
        }

        /// <summary>
        /// User chose 'open'. Open FormMain.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, System.EventArgs e)
        {
            // Mono maakt het venster bij ShowInTaskbar opnieuw aan op de standaardplaats; daarna pas positioneren.
            this.ShowInTaskbar  = true;
            SetFormPos();
            this.Visible        = true;
            this.WindowState    = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// User chose 'close'. Close formmain and application.
        /// </summary>
        private void toolStripMenuItemClose_Click(object sender, System.EventArgs e)
        {
            _closeApplication   = true;
            Close();
        }

        /// <summary>
        /// Form is minimalized. Move to tray.
        /// </summary>
        private void FormMain_SizeChanged(object sender, System.EventArgs e)
        {
            // Minimizing hides the window and its taskbar button, which leaves the tray icon to
            // reopen it.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (this.Visible)
                {
                    // bij het 'minimaliseren' naar tray.
                    this.Visible = false;
                    this.ShowInTaskbar = false;
                }
            }
        }

        /// <summary>
        /// Form is shown (started). Hide and/or close app.
        /// </summary>
        private void FormMain_Shown(object sender, System.EventArgs e)
        {
            // The form is hidden as soon as it first appears, so the application starts in the
            // tray. InitApplication has already run from Load, and a failed login ends the
            // application here.
            this.Visible = false;
            if (_loginFailed)
            {
                _closeApplication   = true;
                Close();
            }
        }
		#endregion

        #endregion


        #region online/offline management

        /// <summary>
        /// Acts only while offline: it pauses itself, starts an asynchronous service test and
        /// switches itself back on, so it polls every 30 seconds until a test succeeds. A tick that
        /// comes while online leaves the timer off.
        /// </summary>
        private void timerCheckConnection_Tick(object sender, System.EventArgs e)
        {
            timerCheckConnection.Enabled        = false;
            if (!_online)
            {
                try
                {
                    CursorWait();
                    _srv.TestWebserviceAsync(CLIENTID);
                }
                catch
                {
                    
                }
                CursorDefault();
                timerCheckConnection.Enabled    = true;
            }
        }

        private void _srv_TestWebserviceCompleted(object sender, Tijdschrijven.WinformUI.Service.TestWebserviceCompletedEventArgs e)
        {
            // A test that completes without error means the server answers: the timer stops and
            // the online setter uploads the offline rows. A failed test changes nothing, and the
            // timer keeps polling.
            if (e.Error == null)
            {
                timerCheckConnection.Enabled = false;
                _online = true;
            }
        }

        #endregion

        // "wait" - cursor
        private void CursorWait()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        // "default" - cursor
        private void CursorDefault()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;            
        }

        private void btnAddActivity_Click(object sender, System.EventArgs e)
        {
            if (ValidateAddActiviteit())
            {
                // DateEx.UrenToTimeSpan converts the hours text, and the result is truncated to
                // whole minutes, so a TimeSpan of 1 hour 30 minutes gives 90. Only the date part
                // of the picker is used.
                int      duur = (int)DateEx.UrenToTimeSpan(txtUren.Text).TotalMinutes;
                int      taakId = (int)cmbTaak.SelectedValue;
                DateTime datum = dateTimePickerAct.Value.Date;

                if (_online)
                {
                    CursorWait();
                    try
                    {
                        // The server returns false when it refuses the entry, and the fields are
                        // then kept so the user can correct them. On an exception the form goes
                        // offline and only the total is redrawn.
                        bool ret = _srv.NieuweActiviteit(_gebruiker, _wachtwoord, taakId, txtOmschrijving.Text, datum, duur, CLIENTID);
                        if (!ret) MessageBox.Show("Fout bij opslaan activiteit. Mogelijk zijn de uren voor deze week al geaccordeerd.", "Urenregistratie.example");
                        else
						{
							txtUren.Text = "";
							txtOmschrijving.Text = "";

							ToonHuidigeDuur();
						}
                    }
                    catch
                    {
                        _online = false;
                        ToonHuidigeDuur();
                    }
                    CursorDefault();
                }
                else
				{
                    int    klantId     = (int)cmbKlant.SelectedValue;
                    string klantNaam   = cmbKlant.Text;
                    int    projectId   = (int)cmbProject.SelectedValue;
                    string projectNaam = cmbProject.Text;
                    string taakNaam    = cmbTaak.Text;

					// Offline, the entry is stored with the names shown in the combos, so Sync can
					// upload it later and OfflineMinuten can count it.
					AddOfflineActiviteit(klantId, klantNaam, projectId, projectNaam, taakId, taakNaam, txtOmschrijving.Text, datum, duur);

                    ToonHuidigeDuur();

					txtUren.Text = "";
					txtOmschrijving.Text = "";
				}
            }
        }

        /// <summary>
        /// Checks in order: a task is selected, the hours text is not blank,
        /// DateEx.ValidateUrenString accepts it, and the description matches the same pattern as in
        /// ValidateStartStop. The first failure shows its message and, for the hours, puts focus on
        /// that box.
        /// </summary>
        private bool ValidateAddActiviteit()
        {
            if (cmbTaak.SelectedIndex == -1)
            {
                MessageBox.Show("Selecteer eerst een taak.", "Urenregistratie.example");
                return false;
            }
            else if (txtUren.Text.Trim() == "")
            {
                txtUren.Focus();
                MessageBox.Show("Aantal uren is verplicht.", "Urenregistratie.example");
                return false;
            }
            else if (!DateEx.ValidateUrenString(txtUren.Text))
            {
                txtUren.Focus();
                MessageBox.Show("Aantal uren is ongeldig.", "Urenregistratie.example");
                return false;
            }
            else
            {
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(Common.GetIdentifierRegEx(0, 250));
                if (!rx.IsMatch(txtOmschrijving.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ongeldige omschrijving", "Urenregistratie.example");
                    return false;
                }
                else return true;
            }
        }

        /// <summary>
        /// Both radio buttons use this handler, and InitApplication calls it with null arguments;
        /// it reads only the radio buttons' state.
        /// </summary>
        private void radioButtonStartStop_CheckedChanged(object sender, System.EventArgs e)
        {
            panelStartStop.Visible = radioButtonStartStop.Checked;
            panelUren.Visible = radioButtonUren.Checked;
        }

        private void toolStripMenuItemWijzigCredentials_Click(object sender, System.EventArgs e)
        {
            // The refresh timer is paused while the login dialog is open, and finally restores it
            // only if it was running before.
            bool enabled = timerRefreshServer.Enabled;

            timerRefreshServer.Enabled = false;
            try
            {

                if (!_online)
                {
                    MessageBox.Show("De Tijdschrijven Tool is momenteel niet online. U kunt alleen naam/wachtwoord wijzigen als u online bent.", "Urenregistratie.example");
                    return;
                }
                else
                {
                    ChangeUser();
                }
            }
            finally
            {
                if (enabled)
                    timerRefreshServer.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the server for the newest tool version and compares it with Versie through
        /// Common.VersionToInt. A newer version shows a message at most once per run. A failure
        /// switches the form offline and redraws the total.
        /// </summary>
        private void CheckVersion()
        {
            // hoge versie is beschikbaar?
            if (_online)
            {
                CursorWait();
                string latestversion = "";
                try
                {
                    latestversion = _srv.GetVersionTool(CLIENTID);
                    if (Common.VersionToInt(latestversion) > Common.VersionToInt(Versie))
                    {
                        CursorDefault();
                        if (!_versiemeldingGetoond)
                            MessageBox.Show(String.Format("Er is een nieuwe versie van de Tijdschrijven Tool beschikbaar. U kunt de nieuwe versie downloaden op www.urenregistratie.example.", latestversion, toolStripStatusLabelAppVersion.Text), "Urenregistratie.example");
                        _versiemeldingGetoond = true;
                    }
                    CursorDefault();
                }
                catch
                {
                    CursorDefault();
                    _online = false;
                    ToonHuidigeDuur();
                }
            }
        }

        private void btnAddTaak_Click(object sender, System.EventArgs e)
        {
            if (_online)
            {
                // Creating a task needs an online connection and a selected project. When the
                // dialog returns OK, all lists are reloaded and the task combo is rebuilt, and a
                // TaakId above 0 from the dialog selects the new task.
                if (cmbProject.SelectedIndex == -1)
                {
                    MessageBox.Show("Selecteer eerst een project.", "Urenregistratie.example");
                    return;
                }

                int projectId = (int)cmbProject.SelectedValue;

                FormTaak frm = new FormTaak(_srv, _gebruiker, _wachtwoord, projectId, CLIENTID);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadAllKPTData();
                    GetTaken();

                    if (frm.TaakId > 0)
                        cmbTaak.SelectedValue = frm.TaakId;
                }

            }
            else
                MessageBox.Show("U kunt alleen taken aanmaken als u online bent.", "Urenregistratie.example");
        }

        private void instellingenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FormSettings frm = new FormSettings();
            frm.StopOnShutdown = _stopOnShutdown;
            frm.MinimizeOnStart = _minimizeOnStart;
            // Only the two flags the dialog edits are copied back, only on OK, and they are saved
            // straight away.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _stopOnShutdown = frm.StopOnShutdown;
                _minimizeOnStart = frm.MinimizeOnStart;
                WriteSettings();
            }
        }

        private void sneltoetsenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hotkeys are released while the dialog is open and loaded again in finally, even when
            // the dialog throws, so the set read from keys.xml afterwards replaces the old one.
            UnloadHotkeys();
            try
            {
                FormKeys frm = new FormKeys(_projecten, _taken);
                frm.ShowDialog();
            }
            finally
            {
                LoadHotkeys();
            }
        }

        /// <summary>
        /// Reads keys.xml, one row per hotkey, each holding a Keys value stored as int and a
        /// TaakId. Existing hotkeys are released first so a reload does not register them twice.
        /// Without keys.xml nothing changes.
        /// </summary>
        private void LoadHotkeys()
        {
            if (System.IO.File.Exists(Common.GetPath("keys.xml")))
            {
                UnloadHotkeys();

                DataSet set = new DataSet();
                set.ReadXmlSchema(Common.GetPath("xsd\\keys.xsd"));
                set.ReadXml(Common.GetPath("keys.xml"));
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    Keys key = (Keys)((int)set.Tables[0].Rows[i]["Key"]);
                    int taakId = (int)set.Tables[0].Rows[i]["TaakId"];
                    // hotkey
                    HotKey hk = new HotKey(100 + i);
                    hk.Handle = this.Handle;
                    // The stored value combines the Alt flag with the key; for Keys.Alt | Keys.F1
                    // the modifier becomes Alt and the key F1.
                    if ((key & Keys.Alt) != 0) // eerste element 'Alt'?
                    {
                        hk.KeyModifier = HotKey.KeyModifiers.Alt;
                        hk.Key = key & ~Keys.Alt;
                    }
                    hk.TaakId = taakId;
                    hk.HotKeyPressed += new EventHandler(hk_HotKeyPressed);

                    _hotkeys.Add(hk);
                }

            }
        }

        private void UnloadHotkeys()
        {
            // Each hotkey is unregistered and disposed before the list is cleared.
            for (int i = 0; i < _hotkeys.Count; i++)
            {
                _hotkeys[i].UnregisterHotkey();
                _hotkeys[i].Dispose();
                _hotkeys[i] = null;
            }
            GC.Collect();
            _hotkeys.Clear();
        }

        /// <summary>
        /// Sneltoets ingedrukt.
        /// </summary>
        public void hk_HotKeyPressed(object sender, EventArgs e)
        {
            int taakId = ((HotKey)sender).TaakId;
        }
        
        /// <summary>
        /// Haalt de recente activiteiten op van de server of uit de cache.
        /// </summary>
        private void InitMRActiviteiten()
        {
            // Online, the recent-activity table is downloaded and cached in mra.xml; on failure
            // the form goes offline and the recursive call reads that cache. The schema is read
            // even without a cache file, so _mra has its first table either way.
            if (_online)
            {
                try
                {
                    DataTable mra = _srv.GetMRActiviteiten(_gebruiker, _wachtwoord, CLIENTID);

                    _mra = new DataSet();
                    _mra.Tables.Add(mra);
                    _mra.WriteXml(Common.GetPath("mra.xml"));
                }
                catch
                {
                    _online = false;
                    InitMRActiviteiten();
                }
            }
            else
            {
                // offline, de xml gegevens ophalen
                _mra = new DataSet();
                _mra.ReadXmlSchema(Common.GetPath("xsd\\mra.xsd"));
                if (System.IO.File.Exists(Common.GetPath("mra.xml"))) _mra.ReadXml(Common.GetPath("mra.xml"));
            }
        }

        /// <summary>
        /// Voegt activiteit toe aan cached set.
        /// </summary>
        private void AddMRActiviteit(int taakId, string omschrijving, int klantId, string klant, int projectId, string project, string taak)
        {
            // vervang ' door _ onmogelijk om de omschrijving goed te zoeken
            omschrijving = omschrijving.Replace('\'', '_');

            // als de activiteit al aanwezig is moet deze bovenaan in de lijst komen
            DataRow[] rows = _mra.Tables[0].Select(String.Format("TaakId = {0} and Omschrijving = '{1}'", taakId.ToString(), omschrijving));
            // A row with the same TaakId and description is removed, so the activity appears once,
            // at the top.
            if (rows.Length > 0)
            {
                // meerdere komt niet voor.
                DataRow oldRow = rows[0];
                _mra.Tables[0].Rows.Remove(oldRow);
            }
            // of nieuw
            {
                DataRow newRow = _mra.Tables[0].NewRow();
                newRow["TaakId"] = taakId;
                newRow["Omschrijving"] = omschrijving;
                newRow["KlantId"] = klantId;
                newRow["Klant"] = klant;
                newRow["ProjectId"] = projectId;
                newRow["Project"] = project;
                newRow["Taak"] = taak;

                // New or repeated, the row goes to index 0 and the list is trimmed from the end to
                // 10 rows. Example: with 10 rows and a new activity, the insert makes 11 and the
                // last, oldest row is dropped.
                _mra.Tables[0].Rows.InsertAt(newRow, 0);
                while (_mra.Tables[0].Rows.Count > 10)
                    _mra.Tables[0].Rows.RemoveAt(_mra.Tables[0].Rows.Count - 1);
            }

            // en opslaan.
            _mra.WriteXml(Common.GetPath("mra.xml"));
        }
        
        /// <summary>
        /// Vult de listbox uit de cached Set.
        /// </summary>
        private void ToonMRActiviteiten()
        {
            // There is nothing to show until InitMRActiviteiten has created _mra.
            if (_mra == null) return;

            try
            {
                listViewActiviteiten.Items.Clear();
                foreach (DataRow row in _mra.Tables[0].Rows)
                {
                    string value;
                    // Entries read "project (klant) taak - omschrijving"; the shorter format puts
                    // the task first with its project in brackets, as in "Task (Project) - text".
                    if (_klantEnabled)
                        value = String.Format("{1} ({0}) {2} - {3}", row["Klant"], row["Project"], row["Taak"], row["Omschrijving"]);
                    else
                        value = String.Format("{1} ({0}) - {2}", row["Project"], row["Taak"], row["Omschrijving"]);

                    ListViewItem item = listViewActiviteiten.Items.Add(value);
                    // The row is kept in Tag so a double-click can start the same activity without
                    // a lookup.
                    item.Tag = row;
                }
            }
            catch
            {
                _online = false; // error bij initialiseren offline...
            }
        }

        private void listViewActiviteiten_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected item starts an activity. Convert.ToString turns a null cell
            // into an empty string, while the ids must be present because they are cast directly.
            if (listViewActiviteiten.SelectedItems.Count == 1)
            {
                DataRow row = (DataRow)listViewActiviteiten.SelectedItems[0].Tag;
                int     taakId      = (int)row["TaakId"];
                string  omschrijving= Convert.ToString(row["Omschrijving"]);
                int     klantId     = (int)row["KlantId"];
                string  klant       = Convert.ToString(row["Klant"]);
                int     projectId   = (int)row["ProjectId"];
                string  project     = Convert.ToString(row["Project"]);
                string  taak        = Convert.ToString(row["Taak"]);

                StartActiviteit(taakId, omschrijving, klantId, klant, projectId, project, taak);
            }

        }

        private void toolStripMenuItemInfo_Click(object sender, EventArgs e)
        {
            new FormInfo(Versie).ShowDialog();
        }

        private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            // A manual refresh does the same work as a timer tick and also advances _refreshcount.
            timerGetVersion_Tick(null, null);
        }

        private void toolStripMenuItemRefreshMra_Click(object sender, EventArgs e)
        {
            InitMRActiviteiten();
            // ToonHuidigeTaak also redraws the list from the reloaded _mra.
            ToonHuidigeTaak();
        }

        private void contextMenuStripNotify_Opening(object sender, CancelEventArgs e)
        {

        }
	}
}
