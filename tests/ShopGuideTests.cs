/*
 * Tests the shop guide by driving the app through AppHarness. Each test opens a harness in a using
 * block, sends command strings through Do and asserts on the screen text it returns. The commands
 * include "tap id", "item list index", "key Back", "gps lat lon", "type field text", "dialog
 * button" and "wait". Other checks read the activity order in Stack, the view counter on Server,
 * or rows queried and inserted with Sql. Some tests also call PuntoVendita's static methods or
 * read AppDelegate fields directly, alongside the UI.
 */
using System;
using System.Linq;
using Android.Graphics;
using GalroRio;
using QuaraNix;
using Xunit;

namespace Tests
{
    /// <summary>The shop guide, driven on the device after a refresh from the stand-in server.</summary>
    public class ShopGuideTests
    {
        /// <summary>
        /// Walks from the category list to a subcategory list, a shop list and the map and back. It
        /// checks which activity each step opens and the final activity order.
        /// </summary>
        [Fact]
        public void Categories_list_fixed_rows_then_open_subcategories_or_shops()
        {
            using (var app = new AppHarness())
            {
                // The first three category rows are fixed at indices 0 to 2, ahead of the
                // categories from data.
                var cats = app.Do("tap mapbtn");
                Assert.Contains("lab_title \"COMMERCIO\"", cats);
                Assert.Contains("[0] preferiti.png | Preferiti", cats);
                Assert.Contains("[1] promozioni.png | Promozioni", cats);
                Assert.Contains("[2] abbigliamento.png | Abbigliamento", cats);
                // Row 6 has subcategories, so it opens SottoCategorie rather than a shop list.
                var subs = app.Do("item PVList 6");
                Assert.Contains("activity: SottoCategorie", subs);
                Assert.Contains("testata \"SERVIZI\"", subs);
                Assert.Contains("[1] Banche", subs);
                Assert.Contains("titolo \"BANCHE\"", app.Do("item listView 1"));
                // Two Backs return to the categories, and row 2 opens ListaPV directly because it
                // has no subcategory level.
                var shops = app.Do("key Back", "key Back", "item PVList 2");
                Assert.Contains("activity: ListaPV", shops);
                Assert.Contains("titolo \"ABBIGLIAMENTO\"", shops);
                Assert.Contains("activity: Mappe", app.Do("key Back", "tap btnMappe"));
                // Switching between map and panorama twice must not pile up screens: the stack
                // still holds only the town menu and the category list.
                app.Do("tap panorama_button", "tap btnMappe", "tap panorama_button");
                Assert.Equal("ListaComune ListaCategorie", app.Stack);
                // btnElvavo moves the existing town menu to the end of the stack instead of adding
                // a second copy.
                Assert.Contains("activity: ListaComune", app.Do("tap btnElvavo"));
                Assert.Equal("ListaCategorie ListaComune", app.Stack);
            }
        }

        /// <summary>
        /// Covers the shop list's order before and after a location fix, the search filter, and the
        /// fact that a tap opens the row shown rather than the row at that index in the full list.
        /// </summary>
        [Fact]
        public void Shop_list_sorts_by_distance_after_a_fix_filters_and_opens_the_shown_shop()
        {
            using (var app = new AppHarness())
            {
                var byTitle = app.Do("tap mapbtn", "item PVList 3");
                Assert.Contains("[0] Forno Sereni | Elvavo Piazza Libertà 3\n", byTitle);
                // The fix is taken while the list is open, then the list is reopened so that the
                // new order can be seen. The shop at the fix itself comes first with no distance
                // suffix, and the next shop shows 518 m.
                var near = app.Do("gps 45.5460 9.2960", "key Back", "item PVList 3");
                Assert.Contains("[0] Macelleria Bruni | Elvavo Via Manzoni 20\n", near);
                Assert.Contains("[1] Forno Sereni | Elvavo Piazza Libertà 3 - 518 m", near);
                var found = app.Do("type searchfield forno");
                Assert.DoesNotContain("Macelleria", found);
                // Row 0 of the filtered list must open the shop that was found, not the first shop
                // of the unfiltered list.
                Assert.Contains("txttitolo \"Forno Sereni\"", app.Do("item listView 0"));
                // Typing with no text clears the filter, so the other shop comes back.
                Assert.Contains("Macelleria", app.Do("key Back", "type searchfield"));
                // Adds a row in the same category with no coordinates. Row 0 then has no distance,
                // and its address line still ends with a space.
                app.Sql("insert into PUNTI_VENDITA (ID, TITOLO, CATEG_M, INDIRIZZO) values (120, 'Senza posizione', '11', 'Via Nuova')");
                Assert.Contains("[0] Senza posizione | Elvavo Via Nuova \n", app.Do("key Back", "item PVList 3"));
                Assert.Contains("txttitolo \"Senza posizione\"", app.Do("item listView 0"));
            }
        }

        /// <summary>
        /// Opens the first clothing shop and checks its fields, the hidden empty rows, the map, the
        /// view counter, favourites, the app intents, the gallery and the sliding drawer.
        /// </summary>
        [Fact]
        public void Shop_detail_shows_fields_hides_empty_rows_and_starts_apps()
        {
            using (var app = new AppHarness())
            {
                // The trailing "wait" lets the detail's background loading finish before the
                // screen is dumped.
                var d = app.Do("tap mapbtn", "item PVList 2", "item listView 0", "wait");
                Assert.Contains("txttitolo \"Boutique Stella\"", d);
                Assert.Contains("txtindirizzo \"Via Roma 12\"", d);
                // Rows for fields the shop lacks, such as fax and the second social link, are gone
                // rather than empty.
                Assert.Contains("RelativeLayout deviderfax gone", d);
                Assert.Contains("RelativeLayout twittersocialdevider gone", d);
                // The map centres on the shop's coordinates at zoom 15, and the marker uses the
                // category's map icon.
                Assert.Contains("camera 45.5512,9.299 zoom 15", d);
                Assert.Contains("marker \"Boutique Stella\" 45.5512,9.299 \"Via Roma 12\" icon=map_abbigliamento.png", d);
                // Opening the detail records exactly one view for shop 101 on the server.
                Assert.Equal(1, app.Server.Views(101));
                Assert.Contains("toast: Aggiunto ai preferiti correttamente", app.Do("tap imgFavorite"));
                Assert.Contains("data=tel:0291234567", app.Do("tap box1"));
                Assert.Contains("data=http://www.boutiquestella.example", app.Do("tap boxwww"));
                Assert.Contains("EMAIL=[info@boutiquestella.example]", app.Do("tap devider3"));
                Assert.Contains("data=http://www.facebook.example/boutiquestella", app.Do("tap fbsocialdevider"));
                // The navigation intent may show up in the tap's output or only after the wait, so
                // both outputs are joined before the check.
                Assert.Contains("data=google.navigation:q=45.5512,9.299 class=com.google.android.maps.driveabout.app.NavigationActivity", app.Do("tap ImgSendTo") + app.Do("wait"));
                Assert.Contains("activity: Slide", app.Do("tap imgphoto", "wait"));
                // The gallery receives both photo URLs, in order, in its "foto" extra.
                Assert.Equal("http://www.galrorio.example/foto/101_1.jpg,http://www.galrorio.example/foto/101_2.jpg", Extras(app));
                // Back to the detail and a rotation must not record a second view; the count stays
                // at 1.
                app.Do("key Back", "rotate", "wait");
                Assert.Equal(1, app.Server.Views(101));
                // Reopened after being added to favourites, the shop's favourite button shows the
                // btn_xbg_white drawable.
                Assert.Contains("ImageButton imgFavorite \"@drawable/btn_xbg_white\"", app.Do("key Back", "item listView 0"));
                // The first drawer tap hides the scroll view and removes the handle; the second
                // tap makes the scroll view visible again.
                var drawer = app.Do("tap slidingDrawer");
                Assert.Contains("ScrollView scroll invisible", drawer);
                Assert.Contains("ImageButton handler gone", drawer);
                Assert.Contains("ScrollView scroll\n", app.Do("tap slidingDrawer"));
            }
        }

        /// <summary>
        /// Reads the "foto" string array from the top activity's intent inside Device.Run and joins
        /// it with commas. string.Join throws if the extra is absent and the array is null.
        /// </summary>
        static string Extras(AppHarness app)
        {
            string urls = null;
            app.Device.Run(() => urls = string.Join(",", app.Device.Top.Intent.GetStringArrayExtra("foto")));
            return urls;
        }

        /// <summary>
        /// With location services off, directions show a prompt: OK opens the location settings and
        /// No ends in a toast. A second harness with no maps app gets a different toast.
        /// </summary>
        [Fact]
        public void Directions_without_gps_or_fix_offer_the_location_settings()
        {
            using (var app = new AppHarness(settings: d => d.GpsEnabled = false))
            {
                var prompt = app.Do("gps 45.5512 9.2990", "tap mapbtn", "item PVList 2", "item listView 0", "tap ImgSendTo");
                Assert.Contains("dialog: GPS | Attivare i servizi di localizzazione", prompt);
                Assert.Contains("action=android.settings.LOCATION_SOURCE_SETTINGS", app.Do("dialog OK"));
                Assert.Contains("toast: Impossibile calcolare le indicazioni stradali", app.Do("tap ImgSendTo", "dialog No"));
            }
            using (var app = new AppHarness(settings: d => d.MapsApp = false))
            {
                app.Do("gps 45.5512 9.2990", "tap mapbtn", "item PVList 2", "item listView 0");
                Assert.Contains("toast: Impossibile trovare l'applicazione delle mappe", app.Do("tap ImgSendTo") + app.Do("wait"));
            }
        }

        /// <summary>
        /// On a tablet, the shop list is a fragment in content_frame. Its detail carries a side
        /// list of the category with its own search box.
        /// </summary>
        [Fact]
        public void Tablet_detail_lists_the_category_with_search_and_opens_another_shop_in_its_place()
        {
            using (var app = new AppHarness(tablet: true))
            {
                // Marks shop 101 as a favourite before launch so that the favourites list used at
                // the end has a row.
                PuntoVendita.AddFavourite(101);
                Assert.Contains("fragment: FragmentCommercio in content_frame", app.Do("tap mapbtn", "item PVList 3"));
                var d = app.Do("item listView 1");
                Assert.Contains("txttitolo \"Macelleria Bruni\"", d);
                Assert.Contains("titolosinistra \"ALIMENTARI\"", d);
                Assert.Contains("[1] Macelleria Bruni", d);
                // The dump is cut at the detail's first txttitolo. The search then applies only to
                // the side list, not to the shop name shown in the detail.
                Assert.DoesNotContain("Macelleria", app.Do("type EditText1 FORNO").Split(new[] { "txttitolo" }, 2, StringSplitOptions.None)[0]);
                // Picking a side row replaces the detail in place and keeps the category header.
                var other = app.Do("item lstViewPV 0");
                Assert.Contains("txttitolo \"Forno Sereni\"", other);
                Assert.Contains("titolosinistra \"ALIMENTARI\"", other);
                // Back leaves the detail for ListaPV rather than for the shop shown before.
                Assert.Contains("activity: ListaPV", app.Do("key Back"));
                Assert.Contains("[0] Boutique Stella", app.Do("key Back", "item PVList 0"));
                // Opened from favourites, the detail has no lstViewPV side list.
                var full = app.Do("item listView1 0");
                Assert.DoesNotContain("lstViewPV", full);
                Assert.Contains("marker \"Boutique Stella\"", full);
            }
        }

        /// <summary>
        /// Tests the gallery when the server is slow, when a photo is missing and when the device
        /// is offline.
        /// </summary>
        [Fact]
        public void Gallery_pages_through_each_photo_and_closes_offline()
        {
            using (var app = new AppHarness())
            {
                app.Do("tap mapbtn", "item PVList 2", "item listView 0", "wait");
                // Resetting Gate holds the server's replies. The timer sets it after 3000 ms, and
                // disposing the timer at the end of the using block stops it if it has not fired
                // yet.
                app.Server.Gate.Reset();
                using (new System.Threading.Timer(_ => app.Server.Gate.Set(), null, 3000, System.Threading.Timeout.Infinite))
                {
                    // The gallery opens while the photos are still held back, and no loading text
                    // appears in the dump.
                    var slow = app.Do("tap imgphoto");
                    Assert.Contains("activity: Slide", slow);
                    Assert.DoesNotContain("Caricamento immagini", slow);
                    Assert.Contains("AppInfoPager \"page 1 of 2\"", app.Do("wait"));
                }
                // Moves the pager on the device thread, because views can only be changed there.
                app.Device.Run(() => app.Device.Top.FindViewById<Android.Support.V4.View.ViewPager>(GalroRio.Resource.Id.AppInfoPager).SetCurrentItem(1, true));
                Assert.Contains("AppInfoPager \"page 2 of 2\"", app.Do("dump"));
            }
            // Rewrites the fixture so that the second photo name is one the server lacks. The
            // pager still counts two pages.
            using (var app = new AppHarness(data: d => System.IO.File.WriteAllText(d + "/puntivendita.json", System.IO.File.ReadAllText(d + "/puntivendita.json").Replace("101_2.jpg", "101_3.jpg"))))
            {
                var missing = app.Do("tap mapbtn", "item PVList 2", "item listView 0", "tap imgphoto", "wait");
                Assert.Contains("AppInfoPager \"page 1 of 2\"", missing);
                Assert.DoesNotContain("Caricamento immagini", missing);
            }
            // Offline, with no storage or settings, a shop inserted by hand with one photo cannot
            // load it. The gallery shows a toast and closes back to DettaglioPV.
            using (var app = new AppHarness(offline: true, storage: null, settings: null))
            {
                PuntoVendita.InsertPV(new PuntoVendita { ID = 9, titolo = "F", idcateg = 10, testo = "", indirizzo = "", inevidenza = "", logo = "", apertura = "", Foto1 = "http://www.galrorio.example/foto/101_1.jpg" });
                var tapped = app.Do("tap mapbtn", "item PVList 2", "item listView 0", "tap imgphoto");
                var closed = app.Do("wait");
                Assert.Contains("toast: Impossibile connettersi ad internet per scaricare le foto", tapped + closed);
                Assert.Contains("activity: DettaglioPV", closed);
            }
        }

        /// <summary>
        /// Sharing fills in "title - town address", signs in, then posts that text with the token
        /// stored in AppDelegate.
        /// </summary>
        [Fact]
        public void Share_signs_in_and_posts_the_shop_on_the_wall()
        {
            using (var app = new AppHarness())
            {
                var share = app.Do("tap mapbtn", "item PVList 2", "item listView 0", "tap ImgShare");
                Assert.Contains("fbtextView1 \"Boutique Stella - Elvavo Via Roma 12\"", share);
                Assert.Contains("toast: Pubblicato sulla tua bacheca", app.Do("tap login_button", "tap btnPostWall"));
                Assert.Contains(Xamarin.Facebook.Wall.Posts, p => p.Message == "Boutique Stella - Elvavo Via Roma 12" && p.AccessToken == AppDelegate.FbAccesstoken);
            }
        }

        /// <summary>
        /// In delete mode, a tap on a favourite asks for confirmation. NO keeps the row, and SI
        /// removes it from both the list and the stored favourites.
        /// </summary>
        [Fact]
        public void Favourites_delete_mode_asks_and_removes_only_on_yes()
        {
            using (var app = new AppHarness())
            {
                PuntoVendita.AddFavourite(101);
                PuntoVendita.AddFavourite(105);
                var list = app.Do("tap mapbtn", "item PVList 0");
                Assert.Contains("[0] Boutique Stella", list);
                Assert.Contains("modify_button_commercio \"Fine\"", app.Do("tap modify_button_commercio"));
                Assert.Contains("Vuoi cancellare il punto vendita dai preferiti? [SI] [NO]", app.Do("item listView1 0"));
                Assert.Contains("[0] Boutique Stella", app.Do("dialog NO"));
                var left = app.Do("item listView1 0", "dialog SI");
                Assert.Contains("[0] Trattoria Il Portico", left);
                Assert.Single(PuntoVendita.Getpreferiti());
                // Tapping the modify button again leaves delete mode, so a row tap opens the shop.
                Assert.Contains("txttitolo \"Trattoria Il Portico\"", app.Do("tap modify_button_commercio", "item listView1 0"));
                // After Back, list_button brings the town menu to the end of the stack, behind the
                // favourites list.
                app.Do("key Back", "tap list_button");
                Assert.Equal("ListaCategorie ListaPreferiti ListaComune", app.Stack);
            }
        }

        /// <summary>
        /// The map shows one marker per shop row. A marker tap shows its info window, and a tap on
        /// the window opens the shop.
        /// </summary>
        [Fact]
        public void Map_shows_every_shop_and_its_info_window_opens_the_shop()
        {
            using (var app = new AppHarness())
            {
                var map = app.Do("tap mapsbtn", "wait");
                Assert.Contains("camera 45.550159,9.2988 zoom 15", map);
                // Seven markers, one for each shop loaded at start.
                Assert.Equal(7, map.Split('\n').Count(l => l.Contains("marker \"")));
                Assert.Contains("marker \"Forno Sereni\" 45.5489,9.3012 \"Piazza Libertà 3\" icon=map_alimentari.png", map);
                Assert.Contains("icon=map_alimentari.png info shown", app.Do("marker Forno Sereni"));
                Assert.Contains("txttitolo \"Forno Sereni\"", app.Do("info Forno Sereni"));
                // The panorama button returns to the category list. From there, map and list
                // buttons reorder the stack instead of adding screens.
                Assert.Contains("activity: ListaCategorie", app.Do("key Back", "tap panorama_button"));
                Assert.Contains("activity: ListaComune", app.Do("tap btnMappe", "tap list_button"));
                Assert.Equal("ListaCategorie ListaComune", app.Stack);
            }
            // Under a different manufacturer setting, a shop with no category still gets a marker
            // with no icon. Reopening the map or returning to it must not duplicate markers: the
            // count stays 8.
            using (var app = new AppHarness(settings: d => d.Manufacturer = "samsung"))
            {
                app.Sql("insert into PUNTI_VENDITA (ID, TITOLO, INDIRIZZO, LATITUDINE, LONGITUDINE) values (120, 'Senza categoria', 'Via Nuova', 45.5502, 9.2989)");
                var map = app.Do("tap mapsbtn", "wait", "tap list_button", "tap mapsbtn", "wait");
                Assert.Equal(8, map.Split('\n').Count(l => l.Contains("marker \"")));
                Assert.Contains("marker \"Senza categoria\" 45.5502,9.2989 \"Via Nuova \"\n", map);
                Assert.Equal(8, app.Do("info Forno Sereni", "key Back", "wait").Split('\n').Count(l => l.Contains("marker \"")));
            }
        }

        /// <summary>
        /// The contact menu opens on the first Menu and closes on the second, on every screen in
        /// the sequence. The sequence goes through subcategories, a shop, the Backs out, favourites
        /// and the map.
        /// </summary>
        [Fact]
        public void Menu_shows_the_contact_menu_on_every_shop_guide_screen()
        {
            using (var app = new AppHarness())
            {
                foreach (var screen in new[] { "tap mapbtn", "item PVList 6", "item listView 0", "item listView 0", "key Back", "key Back", "key Back", "item PVList 0", "key Back", "tap btnMappe" })
                {
                    app.Do(screen);
                    Assert.Contains("Button telefono", app.Do("key Menu"));
                    Assert.DoesNotContain("Button telefono", app.Do("key Menu"));
                }
            }
        }

        /// <summary>
        /// Search ignores case, finds a shop by a word that is not in any listed title, and
        /// clearing it after a query with no match brings back every row.
        /// </summary>
        [Fact]
        public void Search_matches_title_text_or_logo_in_any_case()
        {
            using (var app = new AppHarness())
            {
                app.Do("tap mapbtn", "item PVList 3");
                Assert.DoesNotContain("Forno", app.Do("type searchfield MACELLERIA"));
                Assert.DoesNotContain("Macelleria", app.Do("type searchfield focacce"));
                Assert.Contains("[0] Forno Sereni", app.Do("type searchfield Panetteria"));
                Assert.Contains("Elvavo Piazza Libertà 3\n", app.Do("type searchfield xyz", "type searchfield"));
            }
        }

        /// <summary>
        /// Checks the distance computed by the query in km and the text the adapter makes from it.
        /// </summary>
        [Fact]
        public void Distance_label_shows_km_from_one_and_metres_below()
        {
            using (var app = new AppHarness(launch: false))
            {
                PuntoVendita.InsertPV(new PuntoVendita { ID = 9, titolo = "a", idcateg = 10, testo = "", indirizzo = "", inevidenza = "", logo = "", apertura = "", latitudine = 45.5512, longitudine = 9.2990 });
                var rows = PuntoVendita.getPVCategoriaLatLon(10, 45.5512, 9.2990);
                Assert.Equal(0, rows.Single().distanza, 6);
                // Moving 0.041° east at latitude 45.55° gives about 0.041 × 111.32 × cos 45.55° ≈
                // 3.19 km, inside the 3.1 to 3.3 range.
                var far = PuntoVendita.getPVCategoriaLatLon(10, 45.5512, 9.3400);
                Assert.InRange(far.Single().distanza, 3.1, 3.3);
                string label = null;
                app.Device.Run(() =>
                {
                    var adapter = new GalroRio.Adapters.ListaPVAdapter(new Android.App.Activity(), new System.Collections.Generic.List<PuntoVendita>
                        { new PuntoVendita { titolo = "a", distanza = 1.6 }, new PuntoVendita { titolo = "b", distanza = 0.25 }, new PuntoVendita { titolo = "c" } });
                    label = string.Join("|", Enumerable.Range(0, 3).Select(i => adapter.GetView(i, null, null).FindViewById<Android.Widget.TextView>(GalroRio.Resource.Id.txtDesc).Text));
                });
                // 1.6 km is shown as "2 Km" and 0.25 km as "250 m". A row left at the default
                // distance gets no suffix, and the empty address leaves the spaces after the town
                // name.
                Assert.Equal("Elvavo   - 2 Km|Elvavo   - 250 m|Elvavo  ", label);
            }
        }

        /// <summary>
        /// adjustImage scales an icon by screen density over 320. At 320 it returns the same
        /// bitmap. The 64-pixel asset becomes 32 at 160 and 96 at 480.
        /// </summary>
        [Fact]
        public void Map_icons_scale_from_320_dpi_to_the_screen()
        {
            using (new AppHarness(launch: false))
            {
                var icon = BitmapFactory.DecodeStream(Android.App.Application.Context.Assets.Open("map_servizi.png"));
                Assert.Same(icon, Mappe.adjustImage(icon, 320));
                var small = Mappe.adjustImage(icon, 160);
                Assert.Equal(new[] { 32, 32 }, new[] { small.Width, small.Height });
                Assert.Equal(96, Mappe.adjustImage(icon, 480).Width);
            }
        }
    }
}
