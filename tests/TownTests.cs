/*
 * Tests the app's start, the data refresh and the town section by driving the device through
 * AppHarness. Some harnesses are offline or not launched. Passing an earlier harness's Storage
 * path to a new one starts the app again over the same database and files.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The program's start and the town part, driven on the device as the README's start command does.</summary>
    public class TownTests
    {
        /// <summary>
        /// At start, the database and the HTML pages are copied out and the town menu is the only
        /// activity. Location fixes update AppDelegate.CurLoc only while the app is running.
        /// </summary>
        [Fact]
        public void Start_copies_data_opens_the_town_menu_and_leaves_no_splash()
        {
            using (var app = new AppHarness(offline: true))
            {
                var screen = app.Do("dump");
                Assert.StartsWith("activity: ListaComune", screen);
                Assert.Contains("[0] segnalazioni.png | Segnalazioni", screen);
                Assert.Contains("[6] comune.png | Uffici Comunali", screen);
                Assert.True(File.Exists(app.Db));
                Assert.True(File.Exists(Path.Combine(app.Storage, "BCM", "html", "amministrazione.html")));
                Assert.Single(app.Device.Activities);
                app.Do("gps 45.5 9.3");
                Assert.Equal(45.5, QuaraNix.AppDelegate.CurLoc.Latitude);
                Assert.Contains("(app not running)", app.Do("key Back"));
                // After Back closes the app, this fix must leave the stored latitude at 45.5.
                app.Do("gps 46 10");
                Assert.Equal(45.5, QuaraNix.AppDelegate.CurLoc.Latitude);
            }
        }

        /// <summary>
        /// The first refresh asks for everything. A later start over the same storage asks only for
        /// changes since the stored date and applies deletions.
        /// </summary>
        [Fact]
        public void Refresh_asks_for_everything_first_then_only_what_changed_since()
        {
            string storage;
            using (var app = new AppHarness(launch: false))
            {
                string shown = null;
                // Captures the screen when the town menu resumes, so that the refresh dialog is
                // seen before it closes.
                app.Device.Lifecycle += (a, step) => { if (a is GalroRio.ListaComune && step == "OnResume") shown = app.Device.Screen(); };
                app.Device.Launch();
                Assert.Contains("dialog: Aggiornamento in corso | Attendere prego", shown);
                Assert.DoesNotContain("Aggiornamento in corso", app.Do("wait"));
                Assert.Contains(app.Server.Requests, r => r.Contains("getPuntiVendita?data=01/01/2000 00:00:00"));
                Assert.Equal(7L, app.Sql("select count(*) from PUNTI_VENDITA"));
                // Seven rows are stored, and shop 107 from the feed is not among them.
                Assert.Equal(0L, app.Sql("select count(*) from PUNTI_VENDITA where ID = 107"));
                Assert.NotNull(app.Sql("select DATA from AGGIORNAMENTO"));
                storage = app.Storage;
            }
            // The feed is replaced by a single deletion record for shop 102.
            using (var app = new AppHarness(storage: storage, data: d => File.WriteAllText(Path.Combine(d, "puntivendita.json"),
                "[{\"id\":\"102\",\"cancellato\":true,\"modificato\":\"2099-01-01T00:00:00\"}]")))
            {
                app.Do("wait");
                var asked = app.Server.Requests.First(r => r.Contains("getPuntiVendita"));
                Assert.DoesNotContain("01/01/2000", asked);
                Assert.Equal(0L, app.Sql("select count(*) from PUNTI_VENDITA where ID = 102"));
            }
            // Under the it-IT culture, where the decimal separator is a comma, the latitudes must
            // still be stored as numbers. quote() would wrap text values in quotes.
            using (var app = new AppHarness(launch: false))
            {
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                    QuaraNix.AppDelegate.Aggiornadati();
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                Assert.Equal("45.5512 45.5489", app.Sql("select group_concat(quote(LATITUDINE), ' ') from PUNTI_VENDITA where ID in (101, 102)"));
            }
        }

        /// <summary>
        /// Offline, no request is sent and no dialog stays open. When the server fails, requests
        /// are sent but the refresh date stays unset.
        /// </summary>
        [Fact]
        public void Refresh_offline_asks_nothing_and_a_failing_server_keeps_the_date()
        {
            using (var app = new AppHarness(offline: true))
            {
                Assert.DoesNotContain("Aggiornamento in corso", app.Do("wait"));
                Assert.Empty(app.Server.Requests);
            }
            using (var app = new AppHarness(launch: false))
            {
                app.Server.Failing = true;
                app.Device.Launch();
                Assert.DoesNotContain("Aggiornamento in corso", app.Do("wait"));
                Assert.NotEmpty(app.Server.Requests);
                Assert.Null(app.Sql("select DATA from AGGIORNAMENTO"));
            }
        }

        /// <summary>
        /// Row 1 opens the administration page. Web links open a browser, a relative link loads the
        /// local page, mailto opens a chooser and tel dials.
        /// </summary>
        [Fact]
        public void Town_page_opens_with_its_title_and_links_go_to_their_apps()
        {
            using (var app = new AppHarness(offline: true))
            {
                var screen = app.Do("item listView 1");
                Assert.Contains("activity: DettaglioComune", screen);
                Assert.Contains("txtTestoDettaglio \"AMMINISTRAZIONE\"", screen);
                Assert.Contains("amministrazione.html\"", screen);
                Assert.Contains("started: action=android.intent.action.VIEW data=http://www.comune.elvavo.example/", app.Do("link http://www.comune.elvavo.example/"));
                Assert.Contains("started: action=android.intent.action.VIEW data=https://www.comune.elvavo.example/albo", app.Do("link https://www.comune.elvavo.example/albo"));
                Assert.Contains("/html/storia.html\"", app.Do("link storia.html"));
                var mail = app.Do("link mailto:info@comune.elvavo.example");
                Assert.Contains("android.intent.action.CHOOSER", mail);
                Assert.Contains("android.intent.extra.EMAIL=[info@comune.elvavo.example]", mail);
                Assert.Contains("started: action=android.intent.action.DIAL data=tel:0298765432", app.Do("link tel:0298765432"));
            }
        }

        /// <summary>
        /// Each contact menu button starts its own intent, and a second Menu closes the menu.
        /// </summary>
        [Fact]
        public void Contact_menu_opens_on_Menu_starts_its_apps_and_closes_on_Menu()
        {
            using (var app = new AppHarness(offline: true))
            {
                Assert.Contains("Button telefono", app.Do("key Menu"));
                Assert.Contains("action=android.intent.action.DIAL data=tel:0212345678", app.Do("tap telefono"));
                Assert.Contains("data=http://www.cityguide.example", app.Do("tap homepage"));
                Assert.Contains("data=http://www.cityguide.example/presentazione_an.html", app.Do("tap btnPre"));
                Assert.Contains("data=http://www.webagency.example", app.Do("tap btnSign"));
                Assert.Contains("android.intent.extra.EMAIL=[info@cityguide.example]", app.Do("tap mail"));
                Assert.DoesNotContain("Button telefono", app.Do("key Menu"));
            }
        }

        /// <summary>
        /// A notification inserted in one run appears once on the next start and is marked read. A
        /// third start over the same storage does not show it again.
        /// </summary>
        [Fact]
        public void Unread_notification_shows_once_when_the_town_menu_opens()
        {
            string storage;
            using (var app = new AppHarness(offline: true))
            {
                app.Sql("insert into NOTIFICHE (Notifica, Dataricezione, Letta) values ('Mercato domenica', '2026-12-13', 0)");
                storage = app.Storage;
            }
            using (var app = new AppHarness(offline: true, storage: storage))
            {
                Assert.Contains("dialog:  | Mercato domenica", app.Do("dump"));
                Assert.Equal(1, System.Convert.ToInt32(app.Sql("select Letta from NOTIFICHE")));
            }
            using (var app = new AppHarness(offline: true, storage: storage))
                Assert.DoesNotContain("Mercato domenica", app.Do("dump"));
        }

        /// <summary>
        /// On a tablet, sections load into the content pane and tapping the same row again changes
        /// nothing. Rotation keeps the current section, and Back returns to the home fragment.
        /// </summary>
        [Fact]
        public void Tablet_shows_sections_in_the_pane_and_keeps_them_on_rotation()
        {
            using (var app = new AppHarness(tablet: true, offline: true))
            {
                var home = app.Do("dump");
                Assert.Contains("titolo \"ELVAVO\"", home);
                Assert.Contains("fragment: FragmentHome in content_frame", home);
                var page = app.Do("item listView 1");
                Assert.Contains("titolo \"AMMINISTRAZIONE\"", page);
                Assert.Contains("amministrazione.html", page);
                Assert.Equal(page, app.Do("item listView 1"));
                Assert.Contains("meteo.html", app.Do("item listView 4"));
                var rotated = app.Do("rotate");
                Assert.Contains("titolo \"METEO\"", rotated);
                Assert.Contains("meteo.html", rotated);
                var back = app.Do("key Back");
                Assert.Contains("titolo \"ELVAVO\"", back);
                Assert.DoesNotContain("FragmentComune", back);
                Assert.Contains("fragment: FragmentHome", back);
            }
        }
    }
}
