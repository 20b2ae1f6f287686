/*
 * Drives the tray client end to end through TestApp.Run against the shared StandIn server, with
 * one fact per job of the client. Each run gets a fresh folder from TestApp.NewDir, unless a test
 * reuses a folder so that a second run reads the files the first one wrote. Dialogs are answered
 * by queuing handlers with Answer before the click that opens them. Message texts end up in
 * Messages and are checked after the run. Expected values are read from a second service client
 * where possible, so the tests follow whatever data the server holds rather than fixed lists.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tijdschrijven.WinformUI.Tests
{
    /// <summary>One test for each job of the tray client, against the stand-in service.</summary>
    [Collection("stand-in")]
    public class JobTests
    {
        private readonly StandIn _server;

        public JobTests(StandIn server)
        {
            _server = server;
        }

        [Fact]
        public void Start_logs_in_loads_from_the_service_and_goes_to_the_tray()
        {
            // Client names come straight from the service in server order and are compared
            // unsorted, so the combo box must keep the service's order (projects and tasks below
            // are compared sorted instead).
            var klanten = _server.Client().GetKlanten("beheerder", "geheim", 0).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Naam"]);
            // The trailing Login handler answers the login prompt at start, so the callback sees
            // the state right after a successful startup.
            var app = TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                // After start the form stays hidden in the tray until it is opened.
                Assert.False(a.Form.Visible);
                Assert.Equal("Online", a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text);
                Assert.Equal("Ingelogd: beheerder", a.Field<ToolStripStatusLabel>("toolStripStatusGebruiker").Text);
                Assert.Equal(klanten, a.Items("cmbKlant"));
                Assert.NotEmpty(a.Items("cmbProject"));
                Assert.NotEmpty(a.Items("cmbTaak"));
                // Today's total is shown as hours and two-digit minutes, e.g. "Vandaag: 1:05 uur".
                Assert.Matches(@"^Vandaag: \d+:\d\d uur$", a.Field<Label>("lblCurrentDuration").Text);

                a.Open();
                Assert.True(a.Form.Visible);
                Assert.True(a.Field<RadioButton>("radioButtonStartStop").Checked);
            }, TestApp.Login("beheerder", "geheim"));

            // A successful start must not raise any message box.
            Assert.Empty(app.Messages);
            DataRow settings = app.Read("settings.xml", "settings.xsd").Tables[0].Rows[0];
            Assert.Equal("beheerder", settings["Username"]);
            // The password is stored encrypted; decrypting the saved value must give back the
            // typed password.
            Assert.Equal("geheim", Encryption.Decrypt((string)settings["Password"]));
        }

        [Fact]
        public void Change_user_asks_again_after_a_wrong_password()
        {
            var app = TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                // Answers are used in queue order: the first gives a wrong password, and the
                // second checks that the reopened dialog kept the username before entering the
                // right password.
                a.Answer(TestApp.Login("taakbeheerder", "fout"));
                a.Answer(f =>
                {
                    Assert.Equal("taakbeheerder", ((FormLogin)f).Username);
                    TestApp.Login("taakbeheerder", "geheim")(f);
                });
                a.Click("toolStripMenuItemWijzigCredentials");
                Assert.Equal("Ingelogd: taakbeheerder", a.Field<ToolStripStatusLabel>("toolStripStatusGebruiker").Text);
            }, TestApp.Login("beheerder", "geheim"));

            // Exactly one failure message appears for the one wrong attempt.
            Assert.Equal(new[] { "Inloggen mislukt, ongeldige gebruikersnaam, wachtwoord of contract." }, app.Messages);
            // The user who logged in last replaces the saved username.
            Assert.Equal("taakbeheerder", app.Read("settings.xml", "settings.xsd").Tables[0].Rows[0]["Username"]);
        }

        [Fact]
        public void Klant_filters_projecten_and_project_filters_taken()
        {
            var srv = _server.Client();
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                // Walks every client and each of its projects, selecting by Id value rather than
                // by text; projects and tasks are compared sorted by name, so the combo boxes must
                // sort them whatever order the service returns.
                foreach (DataRow klant in srv.GetKlanten("beheerder", "geheim", 0).Tables[0].Rows)
                {
                    a.Select("cmbKlant", (int)klant["Id"]);
                    var projecten = srv.GetProjectenEx("beheerder", "geheim", (int)klant["Id"], 0).Tables[0].Rows.Cast<DataRow>();
                    Assert.Equal(projecten.Select(p => (string)p["Naam"]).OrderBy(n => n), a.Items("cmbProject"));

                    foreach (DataRow project in projecten)
                    {
                        a.Select("cmbProject", (int)project["Id"]);
                        var taken = srv.GetTaken("beheerder", "geheim", (int)project["Id"], 0).Tables[0].Rows.Cast<DataRow>();
                        Assert.Equal(taken.Select(t => (string)t["Naam"]).OrderBy(n => n), a.Items("cmbTaak"));
                    }
                }
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void Start_and_stop_show_the_running_activity()
        {
            var srv = _server.Client();
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                // The label joins client, project and task, then " - " and the description, while
                // the list item puts the project first with the client in parentheses.
                a.Select("cmbKlant", 2);
                a.Select("cmbProject", 20);
                a.Select("cmbTaak", 200);
                a.Field<TextBox>("txtOmschrijving").Text = "vergadering";
                a.Click("btnStart");

                Assert.Equal("Gemeente Veendam Vergunningen Overleg - vergadering", a.Field<Label>("lblCurrentActivity").Text);
                Assert.True(a.Field<Button>("btnStop").Enabled);
                Assert.True(a.Field<PictureBox>("pictureBoxTijdLoopt").Visible);
                // The server itself must record the running activity against the chosen task.
                Assert.Equal(200, srv.GetLopendeActiviteit("beheerder", "geheim", 0).Tables[0].Rows[0]["TaakId"]);
                Assert.Equal("Vergunningen (Gemeente Veendam) Overleg - vergadering", a.Field<ListView>("listViewActiviteiten").Items[0].Text);
                // The app's today total must equal the server's own sum.
                Assert.Equal(srv.GetDuurVandaag("beheerder", "geheim", 0), a.Vandaag());

                a.Click("btnStop");
                Assert.Equal("", a.Field<Label>("lblCurrentActivity").Text);
                Assert.False(a.Field<Button>("btnStop").Enabled);
                Assert.Empty(srv.GetLopendeActiviteit("beheerder", "geheim", 0).Tables[0].Rows);
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void Hours_by_hand_add_to_today_and_need_valid_uren()
        {
            var app = TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                // This user starts in hours mode: the hours panel is shown, and the start/stop and
                // client panels are hidden.
                Assert.True(a.Field<Panel>("panelUren").Visible);
                Assert.False(a.Field<Panel>("panelStartStop").Visible);
                Assert.False(a.Field<Panel>("panelKlant").Visible);
                // Reading the total first lets the check below show that failed entries add
                // nothing and a valid one adds exactly its minutes.
                int before = a.Vandaag();

                a.Click("btnAddActivity");
                a.Field<TextBox>("txtUren").Text = "1:75";
                a.Click("btnAddActivity");
                Assert.Equal(before, a.Vandaag());

                // "1,5" uses a decimal comma: 1.5 hours is 90 minutes, and the field is cleared
                // after it is accepted.
                a.Field<TextBox>("txtUren").Text = "1,5";
                a.Click("btnAddActivity");
                Assert.Equal(before + 90, a.Vandaag());
                Assert.Equal("", a.Field<TextBox>("txtUren").Text);
            }, TestApp.Login("medewerker", "welkom"));

            Assert.Equal(new[] { "Aantal uren is verplicht.", "Aantal uren is ongeldig." }, app.Messages);
        }

        [Fact]
        public void Recent_activity_starts_again_on_double_click()
        {
            string omschrijving = "recent " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var srv = _server.Client();
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                var list = a.Field<ListView>("listViewActiviteiten");
                a.Select("cmbKlant", 1);
                a.Select("cmbProject", 10);
                a.Select("cmbTaak", 101);
                a.Field<TextBox>("txtOmschrijving").Text = omschrijving;
                // Starting task 100 while 101 runs ends the 101 activity, so after the stop the
                // 101 entry is second in the list, behind task 100's newer one.
                a.Click("btnStart");
                a.Select("cmbTaak", 100);
                a.Click("btnStart");
                a.Click("btnStop");
                Assert.Equal("Webwinkel (Bakkerij de Korenschoof) Bouw - " + omschrijving, list.Items[1].Text);

                // Calling the handler directly on a selected item takes the place of a real double
                // click; it must restart the same task (101) and description.
                list.Items[1].Selected = true;
                a.Call("listViewActiviteiten_DoubleClick", list, EventArgs.Empty);
                Assert.Equal("Bakkerij de Korenschoof Webwinkel Bouw - " + omschrijving, a.Field<Label>("lblCurrentActivity").Text);
                Assert.Equal(101, srv.GetLopendeActiviteit("beheerder", "geheim", 0).Tables[0].Rows[0]["TaakId"]);
                a.Click("btnStop");

                // The list is emptied first so that the refresh alone must refill it, in the
                // service's order and the list's text format.
                list.Items.Clear();
                a.Click("toolStripMenuItemRefreshMra");
                var recent = srv.GetMRActiviteiten("beheerder", "geheim", 0).Rows.Cast<DataRow>();
                Assert.Equal(recent.Select(r => r["Project"] + " (" + r["Klant"] + ") " + r["Taak"] + " - " + r["Omschrijving"]),
                    list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // The restarted 101 activity is now the most recent one.
                Assert.Equal("Webwinkel (Bakkerij de Korenschoof) Bouw - " + omschrijving, list.Items[0].Text);
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void New_task_is_created_on_the_server_and_selected()
        {
            string naam = "Koppeling " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var app = TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                a.Select("cmbProject", 11);
                Assert.True(a.Field<Button>("btnAddTaak").Enabled);
                // Guards the layout: the '+' button must lie inside the window's client area.
                Assert.True(a.Form.ClientRectangle.Contains(a.Field<Button>("btnAddTaak").Bounds), "'+' lies outside the window");
                // A one-character name is refused and leaves DialogResult at None, so the dialog
                // stays open until the valid unique name is confirmed.
                a.Answer(f =>
                {
                    TestApp.Find(f, "txtNaam").Text = "x";
                    TestApp.Click(f, "btnOk");
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    TestApp.Find(f, "txtNaam").Text = naam;
                    TestApp.Click(f, "btnOk");
                });
                a.Click("btnAddTaak");

                // The new task must be selected by both its name and the Id the server gave it.
                Assert.Equal(naam, a.Field<ComboBox>("cmbTaak").Text);
                var taak = _server.Client().GetTaken("beheerder", "geheim", 11, 0).Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Naam"] == naam);
                Assert.Equal(taak["Id"], a.Field<ComboBox>("cmbTaak").SelectedValue);
            }, TestApp.Login("beheerder", "geheim"));
            Assert.Equal(new[] { "Ongeldige naam voor de taak." }, app.Messages);

            // This user may not add tasks, so the button stays disabled.
            TestApp.Run(_server.Url, TestApp.NewDir(), a => Assert.False(a.Field<Button>("btnAddTaak").Enabled), TestApp.Login("medewerker", "welkom"));
        }

        [Fact]
        public void Settings_are_saved_and_read_back()
        {
            // The same folder serves both runs, so the second run reads the settings.xml written
            // by the first.
            string dir = TestApp.NewDir();
            var app = TestApp.Run(_server.Url, dir, a =>
            {
                a.Answer(f =>
                {
                    var settings = (FormSettings)f;
                    // Defaults: stop on shutdown is on and minimise on start is off.
                    Assert.True(settings.StopOnShutdown);
                    Assert.False(settings.MinimizeOnStart);
                    settings.StopOnShutdown = false;
                    settings.MinimizeOnStart = true;
                    TestApp.Click(f, "btnOk");
                });
                a.Click("instellingenToolStripMenuItem");

                // With MinimizeOnStart now set, starting an activity hides the form.
                a.Open();
                a.Click("btnStart");
                Assert.False(a.Form.Visible);
                a.Click("btnStop");
            }, TestApp.Login("beheerder", "geheim"));

            DataRow row = app.Read("settings.xml", "settings.xsd").Tables[0].Rows[0];
            // The flags are stored as the lowercase strings "false" and "true".
            Assert.Equal("false", row["StopOnShutdown"]);
            Assert.Equal("true", row["MinimizeOnStart"]);

            // No login handler is passed; this run relies on what the first run saved, and the
            // dialog must show the changed flags.
            TestApp.Run(_server.Url, dir, a =>
            {
                a.Answer(f =>
                {
                    Assert.False(((FormSettings)f).StopOnShutdown);
                    Assert.True(((FormSettings)f).MinimizeOnStart);
                    TestApp.Click(f, "btnCancel");
                });
                a.Click("instellingenToolStripMenuItem");
            });
        }

        [Fact]
        public void Info_shows_the_version()
        {
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Answer(f =>
                {
                    Assert.Equal("Versie 0.8", TestApp.Find(f, "lblVersie").Text);
                    TestApp.Click(f, "btnOk");
                });
                a.Click("toolStripMenuItemInfo");
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void Refresh_reloads_the_lists_when_the_server_version_changed()
        {
            string naam = "Refresh " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var srv = _server.Client();
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                a.Open();
                a.Select("cmbKlant", 2);
                a.Select("cmbProject", 20);
                // Another user adds a task directly on the server, and the open list does not show
                // it until a refresh.
                srv.NieuweTaak("taakbeheerder", "geheim", 20, naam, true, true, 0);
                Assert.DoesNotContain(naam, a.Items("cmbTaak"));

                // The refresh must reload the tasks, keep project 20 selected and show the
                // server's list version in brackets.
                a.Click("toolStripMenuItemRefresh");
                Assert.Contains(naam, a.Items("cmbTaak"));
                Assert.Equal(20, a.Field<ComboBox>("cmbProject").SelectedValue);
                Assert.Equal(string.Format("[{0}]", srv.GetKPTVersie("beheerder", "geheim", 0)), a.Field<ToolStripStatusLabel>("toolStripStatusKPNVersion").Text);
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void Offline_work_is_kept_and_synchronised_when_the_server_is_back()
        {
            string unreachable = StandIn.Unreachable();
            string dir = TestApp.NewDir();
            // A first online run fills the cache files in the folder and then exits.
            TestApp.Run(_server.Url, dir, a => a.Click("toolStripMenuItemClose"), TestApp.Login("beheerder", "geheim"));

            // When GetProjectenEx fails during the load, the client goes offline but still shows
            // projects from the cache.
            using (var network = new FlakyNetwork(_server.Url, "GetProjectenEx"))
                TestApp.Run(network.Url, dir, a =>
                {
                    Assert.Equal("Offline", a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text);
                    Assert.NotEmpty(a.Items("cmbProject"));
                });

            // With no server at all, the client starts offline with the retry timer running and
            // the cached clients loaded.
            var app = TestApp.Run(unreachable, dir, a =>
            {
                Assert.Equal("Offline", a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text);
                Assert.True(a.Field<Timer>("timerCheckConnection").Enabled);
                Assert.Equal(2, a.Items("cmbKlant").Count);

                a.Open();
                a.Select("cmbKlant", 2);
                a.Select("cmbProject", 20);
                a.Select("cmbTaak", 201);
                a.Field<TextBox>("txtOmschrijving").Text = "offline";
                a.Click("btnStart");
                Assert.Equal("Gemeente Veendam Vergunningen Testen - offline", a.Field<Label>("lblCurrentActivity").Text);
                // An offline start writes a row to activiteiten.xml with an empty Eind, and the
                // stop fills it in.
                Assert.Equal(DBNull.Value, a.Read("activiteiten.xml", "activiteit.xsd").Tables[0].Rows[0]["Eind"]);
                a.Click("btnStop");
                Assert.NotEqual(DBNull.Value, a.Read("activiteiten.xml", "activiteit.xsd").Tables[0].Rows[0]["Eind"]);
                Assert.Equal("", a.Field<Label>("lblCurrentActivity").Text);

                int before = a.Vandaag();
                // An offline hours entry is stored as type 2, with Start and Eind 45 minutes
                // apart, and is added to today's total.
                a.Field<RadioButton>("radioButtonUren").Checked = true;
                a.Field<TextBox>("txtUren").Text = "0:45";
                a.Field<TextBox>("txtOmschrijving").Text = "offline uren";
                a.Click("btnAddActivity");
                DataRow uren = a.Read("activiteiten.xml", "activiteit.xsd").Tables[0].Rows[1];
                Assert.Equal(2, uren["ActiviteitTypeId"]);
                Assert.Equal(45, ((DateTime)uren["Eind"] - (DateTime)uren["Start"]).TotalMinutes);
                Assert.Equal(before + 45, a.Vandaag());

                // Redirecting the client's own service object and calling the timer handler
                // triggers a reconnect while SyncActiviteiten fails: the status returns to Online,
                // but both rows stay in the file and the sync error message is raised.
                using (var network = new FlakyNetwork(_server.Url, "SyncActiviteiten"))
                {
                    a.Field<Service.Service>("_srv").Url = network.Url;
                    a.Call("timerCheckConnection_Tick", null, EventArgs.Empty);
                    a.Pump(() => a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text == "Online");
                }
                Assert.Equal(2, a.Read("activiteiten.xml", "activiteit.xsd").Tables[0].Rows.Count);
                // With the server unreachable again, a refresh drops the client back to Offline.
                a.Field<Service.Service>("_srv").Url = unreachable;
                a.Click("toolStripMenuItemRefresh");
                Assert.Equal("Offline", a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text);

                // Against the working server the next check sends the rows and deletes the file
                // once they are synced; Pump keeps processing until that happens.
                a.Field<Service.Service>("_srv").Url = _server.Url;
                a.Call("timerCheckConnection_Tick", null, EventArgs.Empty);
                a.Pump(() => !File.Exists(a.Path("activiteiten.xml")));
                Assert.Equal("Online", a.Field<ToolStripStatusLabel>("toolStripStatusOnlineStatus").Text);
            });

            Assert.Equal(2, app.Messages.Count);
            // The second message is the sync failure from the run against the failing
            // SyncActiviteiten.
            Assert.StartsWith("Fout bij synchroniseren met urenregistratie.example.", app.Messages[1]);
            // The two newest recent activities on the server are the synced ones, newest first:
            // the hours entry, then the start/stop activity, both on task 201.
            var recent = _server.Client().GetMRActiviteiten("beheerder", "geheim", 0).Rows.Cast<DataRow>().Take(2).ToList();
            Assert.Equal(new object[] { 201, 201 }, recent.Select(r => r["TaakId"]));
            Assert.Equal(new object[] { "offline uren", "offline" }, recent.Select(r => r["Omschrijving"]));
        }

        [Fact]
        public void A_newer_version_on_the_server_is_announced_once()
        {
            // A separate server configured with a newer tool version; although login happens twice
            // (at start and again through change user), the notice must appear only once.
            string url = _server.Start("--Timesheet:VersionTool=0.9");
            var app = TestApp.Run(url, TestApp.NewDir(), a =>
            {
                a.Answer(TestApp.Login("beheerder", "geheim"));
                a.Click("toolStripMenuItemWijzigCredentials");
            }, TestApp.Login("beheerder", "geheim"));

            Assert.Equal(new[] { "Er is een nieuwe versie van de Tijdschrijven Tool beschikbaar. U kunt de nieuwe versie downloaden op www.urenregistratie.example." }, app.Messages);
        }

        [Fact]
        public void Website_link_opens_the_browser()
        {
            // A shell script named xdg-open, placed first on PATH, writes its first argument to a
            // file, so the test sees which address the link opens; it needs a Unix-like system
            // because of chmod and the ':' separator.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tijdschrijven-tests", Guid.NewGuid().ToString("N"))).FullName;
            string opened = Path.Combine(bin, "opened");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                TestApp.Run(_server.Url, TestApp.NewDir(), a =>
                {
                    a.Open();
                    var link = a.Field<LinkLabel>("linkLabelWebsite");
                    // The link must sit above the status bar and inside the window.
                    Assert.True(link.Bottom <= a.Field<StatusStrip>("statusStrip1").Top && a.Form.ClientRectangle.Contains(link.Bounds), "the link lies under the status bar");
                    a.Call("linkLabelWebsite_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));
                    a.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
                }, TestApp.Login("beheerder", "geheim"));
            }
            finally
            {
                // PATH is process-wide, so it is restored even when the run fails, to keep other
                // tests unaffected.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // echo appends a newline to the opened address.
            Assert.Equal("http://www.urenregistratie.example\n", File.ReadAllText(opened));
        }

        [Fact]
        public void Close_and_minimise_go_to_the_tray_and_Afsluiten_ends_the_program()
        {
            TestApp.Run(_server.Url, TestApp.NewDir(), a =>
            {
                // A double click on the tray icon shows the form, and closing it only hides it
                // without disposing it.
                a.Call("notifyIconTijdschrijven_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(a.Form.Visible);
                a.Form.Close();
                Assert.False(a.Form.Visible);
                Assert.False(a.Form.IsDisposed);

                a.Open();
                // Minimising also hides the form; Pump waits until that has happened.
                a.Form.WindowState = FormWindowState.Minimized;
                a.Pump(() => !a.Form.Visible);

                // settings.xml is deleted first so that the Afsluiten path must write it again
                // while it disposes the form.
                File.Delete(a.Path("settings.xml"));
                a.Click("toolStripMenuItemClose");
                Assert.True(a.Form.IsDisposed);
                Assert.True(File.Exists(a.Path("settings.xml")));
            }, TestApp.Login("beheerder", "geheim"));
        }
    }
}
