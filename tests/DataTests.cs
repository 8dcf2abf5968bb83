/*
 * Checks the database rules the app's start relies on by calling QuaraNix types directly against
 * the SQLite file in a fresh device's storage. Most tests build an AppHarness with launch off, so
 * only the database copy runs and no activity starts. The promotion test launches instead, so the
 * refresh from the server fills the tables, and the unzip test needs no device at all.
 */
using System;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using QuaraNix;
using Xunit;

namespace Tests
{
    /// <summary>The data rules the start's jobs rest on, through QuaraNix on the device's storage.</summary>
    public class DataTests
    {
        [Fact]
        public void Category_list_puts_favourites_and_promotions_first_then_names_in_order()
        {
            // Without a launch the harness only copies the database in, so the lists read its
            // shipped rows.
            using (new AppHarness(launch: false))
            {
                var top = Categoria.getCategorie(0);
                Assert.Equal(new[] { "Preferiti", "Promozioni" }, top.Take(2).Select(c => c.Desc));
                var rest = top.Skip(2).Select(c => c.Desc).ToList();
                // The rest must already be in ordinal order: sorting it again must give the same
                // sequence.
                Assert.Equal(rest.OrderBy(d => d, StringComparer.Ordinal), rest);
                // IDs 1 and 2 must not come back among the named rows, nor under argument 12,
                // whose rows must be exactly 34 and 35, compared sorted because their order is not
                // part of the rule.
                Assert.DoesNotContain(top.Skip(2), c => c.ID == 1 || c.ID == 2);
                Assert.DoesNotContain(Categoria.getCategorie(12), c => c.ID == 1 || c.ID == 2);
                Assert.Equal(new[] { 34, 35 }, Categoria.getCategorie(12).Select(c => c.ID).OrderBy(i => i));
            }
        }

        [Fact]
        public void Shop_insert_replaces_by_id_and_delete_drops_its_favourite()
        {
            using (var app = new AppHarness(launch: false))
            {
                // ID 7 is inserted twice: the second insert must overwrite the first rather than
                // add a row, and the favourite set in between must survive it.
                PuntoVendita.InsertPV(new PuntoVendita { ID = 7, titolo = "Vecchio", idcateg = 10, testo = "", indirizzo = "Via A", inevidenza = "", logo = "", apertura = "", latitudine = 45.5, longitudine = 9.3 });
                PuntoVendita.AddFavourite(7);
                PuntoVendita.InsertPV(new PuntoVendita { ID = 7, titolo = "Nuovo", idcateg = 10, testo = "", indirizzo = "Via B", inevidenza = "", logo = "", apertura = "", latitudine = 45.5, longitudine = 9.3 });
                var pv = new PuntoVendita { ID = 7 };
                pv.LoadByID(7);
                Assert.Equal("Nuovo", pv.titolo);
                Assert.True(pv.Ispreferito());
                // Getpreferiti must read the replaced row, so it returns Via B, not Via A.
                Assert.Equal("Via B", PuntoVendita.Getpreferiti().Single().indirizzo);
                // Deleting the shop also clears its favourite and leaves category 10 with no
                // shops.
                PuntoVendita.DeletePV(7);
                Assert.False(pv.Ispreferito());
                Assert.Empty(PuntoVendita.getPVCategoria(10));
            }
        }

        [Fact]
        public void Notifications_come_oldest_unread_first_and_keep_quotes()
        {
            using (new AppHarness(launch: false))
            {
                // Called both before and after the inserts; the second call must leave the stored
                // rows in place.
                Notifiche.checktabellanotifiche();
                Notifiche.InsertNotifica(new Notifiche { Notifica = "Nuova", Dataricezione = new DateTime(2026, 12, 10) });
                // Inserted after the newer message but dated earlier, and with an apostrophe that
                // must survive the SQL: getNotifica must return the earliest unread row, so this
                // one comes first.
                Notifiche.InsertNotifica(new Notifiche { Notifica = "L'ora legale", Dataricezione = new DateTime(2026, 12, 1) });
                Notifiche.checktabellanotifiche();
                var first = Notifiche.getNotifica();
                Assert.Equal("L'ora legale", first.Notifica);
                Notifiche.setLetta(first.ID);
                Assert.Equal("Nuova", Notifiche.getNotifica().Notifica);
                Notifiche.setLetta(Notifiche.getNotifica().ID);
                Assert.Null(Notifiche.getNotifica());
            }
        }

        [Fact]
        public void Promotion_dates_are_read_in_each_of_the_servers_formats()
        {
            // Four promotions for shop 101, each with its dates in a different text form; the
            // harness writes them over promozioni.json before the server starts, and wait lets the
            // refresh finish.
            var json = "[" + string.Join(",",
                Promo(1, "01/12/2026", "31/01/2030"),
                Promo(2, "10/12/2026 08:30:00", "06/01/2030 23:59:00"),
                Promo(3, "2026-12-01T00:00:00", "2030-02-01T00:00:00"),
                Promo(4, "01/10/2020", "30/11/2020")) + "]";
            using (var app = new AppHarness(data: d => File.WriteAllText(Path.Combine(d, "promozioni.json"), json)))
            {
                app.Do("wait");
                var p = new Promozioni(); p.LoadByID(1);
                Assert.Equal(new DateTime(2026, 12, 1), p.datainizio);
                Assert.Equal(new DateTime(2030, 1, 31), p.datafine);
                p.LoadByID(2);
                Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 0), p.datainizio);
                Assert.Equal(new DateTime(2030, 1, 6, 23, 59, 0), p.datafine);
                p.LoadByID(3);
                Assert.Equal(new DateTime(2030, 2, 1), p.datafine);
                // The expected order follows the end dates: ID 2 ends first, then 1, then 3.
                Assert.Equal(new[] { 2, 1, 3 }, Promozioni.getPromozioni().Select(x => x.ID));
                // ID 4's period ends before the others begin, and it must not be stored at all.
                Assert.Equal(0L, app.Sql("select count(*) from PROMOZIONI where ID = 4"));
                Assert.Equal("Boutique Stella", Promozioni.getPromozioni().Single(x => x.ID == 1).titoloPuntov);
            }
        }

        /// <summary>
        /// Builds one promotion object with every field as a JSON string, all tied to shop 101.
        /// </summary>
        static string Promo(int id, string start, string end) =>
            "{\"id\":\"" + id + "\",\"immagine\":\"\",\"idPuntoVendita\":\"101\",\"testo\":\"t\",\"titolo\":\"P" + id + "\",\"dataInizio\":\"" + start + "\",\"dataFine\":\"" + end + "\",\"modificato\":\"2026-12-01T00:00:00\"}";

        [Fact]
        public void Unzip_skips_entries_outside_the_folder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "galrorio-tests", Guid.NewGuid().ToString("N"));
            var zip = Path.Combine(dir, "pages.zip");
            Directory.CreateDirectory(dir);
            using (var z = ZipFile.Create(zip))
            {
                z.BeginUpdate();
                z.Add(new StringSource("<html/>"), "dentro.html");
                // An entry whose name climbs out of the target folder must be skipped, while its
                // sibling is still written.
                z.Add(new StringSource("x"), "../fuori.html");
                z.CommitUpdate();
            }
            AppDelegate.ExtractZipFile(zip, "", Path.Combine(dir, "html"));
            Assert.True(File.Exists(Path.Combine(dir, "html", "dentro.html")));
            Assert.False(File.Exists(Path.Combine(dir, "fuori.html")));
        }

        /// <summary>
        /// Feeds a string to SharpZipLib as UTF-8 bytes, with a new stream on each call.
        /// </summary>
        class StringSource : IStaticDataSource
        {
            readonly string text;
            public StringSource(string text) { this.text = text; }
            public Stream GetSource() => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
        }
    }
}
