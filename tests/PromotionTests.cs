/*
 * Drives the promotions screens on a launched device whose data came from the server at start,
 * checking the list text, the phone detail, the tablet's detail pane and the back stack. Tapping
 * mapbtn and then row 1 of PVList opens the promotions list, and rows of listView1 then pick a
 * promotion. The last test starts the app twice on one storage to see a changed shop reach its
 * promotions.
 */
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>Promotions, driven on the device after a refresh from the stand-in server.</summary>
    public class PromotionTests
    {
        [Fact]
        public void List_shows_current_promotions_under_their_shop()
        {
            using (var app = new AppHarness())
            {
                // Each row shows the shop title in capitals, a bar, then the promotion title.
                var list = app.Do("tap mapbtn", "item PVList 1");
                Assert.Contains("title_command \"PROMOZIONI\"", list);
                Assert.Contains("[0] TRATTORIA IL PORTICO | Menu di Natale", list);
                Assert.Contains("[1] BOUTIQUE STELLA | Saldi invernali", list);
                Assert.DoesNotContain("Pane del giorno", list);
                // The first Menu key opens the menu and the second closes it; list_button then
                // puts ListaComune on top, with the earlier activities kept beneath.
                Assert.Contains("Button telefono", app.Do("key Menu"));
                app.Do("key Menu", "tap list_button");
                Assert.Equal("ListaCategorie ListaPromozioni ListaComune", app.Stack);
            }
        }

        [Fact]
        public void Phone_detail_shows_titles_text_and_image_and_opens_the_shop()
        {
            using (var app = new AppHarness())
            {
                var detail = app.Do("tap mapbtn", "item PVList 1", "item listView1 1");
                Assert.Contains("txtTitle \"BOUTIQUE STELLA\"", detail);
                Assert.Contains("txtDetailTitle \"SALDI INVERNALI\"", detail);
                Assert.Contains("txtDetailDesc \"Sconti fino al 50% sull'intera collezione.\"", detail);
                // The image URL is only set after wait lets the load finish.
                Assert.Contains("imgBack \"http://www.galrorio.example/foto/promo201.jpg\"", app.Do("wait"));
                Assert.Contains("txttitolo \"Boutique Stella\"", app.Do("tap btnPiu"));
                // Back leaves the shop page for the promotion, and btnElvavo opens ListaComune
                // above it.
                app.Do("key Back", "tap btnElvavo");
                Assert.Equal("ListaCategorie ListaPromozioni DettaglioPromo ListaComune", app.Stack);
            }
        }

        [Fact]
        public void Tablet_pane_shows_the_promotion_until_Back_and_keeps_it_on_rotation()
        {
            using (var app = new AppHarness(tablet: true))
            {
                // Before any pick, the detail pane holds the shop fragment.
                Assert.Contains("fragment: FragmentCommercio in fragment_detail", app.Do("tap mapbtn", "item PVList 1"));
                var pane = app.Do("item listView1 1");
                Assert.Contains("fragment: FragmentPromo in fragment_detail", pane);
                Assert.Contains("txtDetailTitle \"SALDI INVERNALI\"", pane);
                // Picking the row already shown must leave the screen unchanged.
                Assert.Equal(pane, app.Do("item listView1 1"));
                // After the rotation the pane must still show the last pick, row 0.
                var rotated = app.Do("item listView1 0", "rotate");
                Assert.Contains("txtDetailTitle \"MENU DI NATALE\"", rotated);
                // Back drops only the promotion fragment, restoring the shop fragment in the same
                // activity.
                var back = app.Do("key Back");
                Assert.Contains("activity: ListaPromozioni", back);
                Assert.DoesNotContain("FragmentPromo", back);
                Assert.Contains("fragment: FragmentCommercio in fragment_detail", back);
            }
        }

        [Fact]
        public void Refresh_brings_the_new_shop_title_into_its_promotions()
        {
            // The first run fills a storage; the second reuses it, as a second start of the app.
            string storage;
            using (var app = new AppHarness())
                storage = app.Storage;
            // Shop 101 renamed, with a later modificato value; the test expects the new title to
            // replace the stored one in its promotion's row.
            var renamed = "[{\"id\":\"101\",\"titolo\":\"Stella Moda\",\"idCategoria\":\"10\",\"testo\":\"\",\"indirizzo\":\"Via Roma\",\"nCivico\":\"12\",\"latitudine\":\"45.5512\",\"longitudine\":\"9.2990\",\"modificato\":\"2099-01-01T00:00:00\"}]";
            using (var app = new AppHarness(storage: storage, data: d => File.WriteAllText(Path.Combine(d, "puntivendita.json"), renamed)))
                Assert.Contains("[1] STELLA MODA | Saldi invernali", app.Do("tap mapbtn", "item PVList 1"));
        }
    }
}
