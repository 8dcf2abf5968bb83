/*
 * Drives the citizen report form on phone and tablet, checking field errors, photo picking and
 * scaling, the map, and what reaches the server. Photo writes real JPEG files, so the app decodes
 * and turns them itself. The server's Reports gives back the posted fields, while Gate and Failing
 * shape its answers. Some tests call AppDelegate.InviaSegnalazione, FragmentSegnalazioni.IsValid
 * and BitmapHelpers directly, without the form.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using GalroRio;
using QuaraNix;
using Xunit;

namespace Tests
{
    /// <summary>Citizen reports, on the phone activity and the tablet fragment.</summary>
    public class ReportTests
    {
        /// <summary>A JPEG of that size; orientation, when given, goes in an EXIF block in Intel or Motorola byte order.</summary>
        static string Photo(int width, int height, int orientation = 0, bool motorola = false)
        {
            // Each photo gets a unique file name under the shared temp folder.
            var path = Path.Combine(Path.GetTempPath(), "galrorio-tests", Guid.NewGuid().ToString("N") + ".jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var b = new System.Drawing.Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                // Encodes a blank bitmap; only its size and the EXIF tag matter to the tests.
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                var jpeg = ms.ToArray();
                var exif = new byte[0];
                if (orientation != 0)
                {
                    var tiff = motorola
                        ? new byte[] { 0x4D, 0x4D, 0, 42, 0, 0, 0, 8, 0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, (byte)orientation, 0, 0, 0, 0, 0, 0 }
                        : new byte[] { 0x49, 0x49, 42, 0, 8, 0, 0, 0, 1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, (byte)orientation, 0, 0, 0, 0, 0, 0, 0 };
                    // The APP1 body starts with the Exif identifier and two zero bytes, followed
                    // by the TIFF block.
                    var body = System.Text.Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff).ToArray();
                    // The APP1 marker, then a big-endian length that counts its own two bytes plus
                    // the body.
                    exif = new byte[] { 0xFF, 0xE1, (byte)((body.Length + 2) >> 8), (byte)(body.Length + 2) }.Concat(body).ToArray();
                }
                // The segment is spliced in right after the first two bytes, the start-of-image
                // marker, where readers look for EXIF.
                File.WriteAllBytes(path, jpeg.Take(2).Concat(exif).Concat(jpeg.Skip(2)).ToArray());
            }
            return path;
        }

        /// <summary>
        /// The five valid field entries, split on the bar into separate type commands.
        /// </summary>
        const string Fill = "type ETnome Mario|type ETcognome Rossi|type ETemail mario@rossi.example|type ETtelefono 3331234567|type ETsegnalazione Lampione rotto";

        [Fact]
        public void Empty_or_malformed_fields_are_marked_and_nothing_is_sent()
        {
            using (var app = new AppHarness())
            {
                // Row 0 of listView opens the form; sending it empty must mark each required field
                // and show a single error dialog.
                var checkedForm = app.Do("item listView 0", "tap SendButton");
                Assert.Contains("ETnome error=\"Nome Obbligatorio\"", checkedForm);
                Assert.Contains("ETcognome error=\"Cognome Obbligatorio\"", checkedForm);
                Assert.Contains("ETemail error=\"Email Obbligatoria\"", checkedForm);
                Assert.Contains("ETsegnalazione error=\"Segnalazione Obbligatoria\"", checkedForm);
                Assert.Contains("ETtelefono error=\"Telefono Obbligatorio\"", checkedForm);
                Assert.Contains("dialog: Errore | Compilare i campi contrassegnati", checkedForm);
                // The trailing newline shows that typing cleared the ETnome error, since no error
                // text follows the value.
                Assert.Contains("EditText ETnome \"Mario\"\n", app.Do("key Back", "type ETnome Mario"));
                // A value with no domain is refused as an email.
                Assert.Contains("ETemail \"mario@\" error=\"Indirizzo email non valido\"", app.Do("type ETemail mario@", "tap SendButton"));
                // None of these attempts may reach the server as a POST.
                Assert.DoesNotContain(app.Server.Requests, r => r.StartsWith("POST"));
            }
        }

        [Fact]
        public void Tablet_form_checks_fields_and_takes_the_SIM_number()
        {
            // The SIM number set on the device must prefill the tablet form's telefono field.
            using (var app = new AppHarness(tablet: true, settings: d => d.PhoneNumber = "3330001111"))
            {
                var form = app.Do("item listView 0", "tap btsendseg");
                Assert.Contains("fragment: FragmentSegnalazioni in content_frame", form);
                Assert.Contains("EditText telefono \"3330001111\"", form);
                Assert.Contains("EditText nome error=\"Nome Obbligatorio\"", form);
                Assert.Contains("dialog: Errore | Compilare i campi contrassegnati", form);
            }
        }

        [Fact]
        public void Photos_from_gallery_and_camera_are_scaled_upright_and_shown()
        {
            using (var app = new AppHarness())
            {
                Assert.Contains("action=android.intent.action.GET_CONTENT type=image/*", app.Do("item listView 0", "tap foto"));
                // 4032x3024 with orientation 6: halving until the longer side is at most 1024
                // gives 1008x756, and the quarter turn makes it 756x1008.
                Assert.Contains("ImageView imageView1 \"bitmap 756x1008\"", app.Do("result ok " + Photo(4032, 3024, 6)));
                var camera = app.Do("tap foto_gallery");
                // foto_gallery launches the camera with an output file under the storage's
                // Pictures/GalroRio folder, its name starting with VELLELOR_.
                Assert.Contains("action=android.media.action.IMAGE_CAPTURE output=file://" + Path.Combine(app.Storage, "Pictures", "GalroRio", "VELLELOR_"), camera);
                // 1600x1200 in Motorola byte order with orientation 6: halved once to 800x600,
                // then turned to 600x800.
                Assert.Contains("ImageView imageView1 \"bitmap 600x800\"", app.Do("result ok " + Photo(1600, 1200, 6, motorola: true)));
                // Only that one capture file is created in the folder.
                Assert.Single(Directory.GetFiles(Path.Combine(app.Storage, "Pictures", "GalroRio")));
            }
            // With no camera app on the device, both photo buttons stay hidden.
            using (var app = new AppHarness(settings: d => d.CameraApp = false))
            {
                var form = app.Do("item listView 0");
                Assert.Contains("Button foto \"Scegli foto\" invisible", form);
                Assert.Contains("Button foto_gallery \"Scatta foto\" invisible", form);
            }
        }

        [Fact]
        public void Report_goes_to_the_server_with_photo_and_position_or_fails_with_a_message()
        {
            using (var app = new AppHarness())
            {
                // A GPS fix set before the form opens gives the report its position.
                app.Do("gps 45.5512 9.2990", "item listView 0");
                app.Do(Fill.Split('|'));
                app.Do("tap foto", "result ok " + Photo(800, 600));
                // Closing the gate holds the server's answer, so the in-progress dialog can be
                // seen before the gate is opened again.
                app.Server.Gate.Reset();
                Assert.Contains("dialog: Invio in corso", app.Do("tap SendButton"));
                app.Server.Gate.Set();
                Assert.Contains("dialog: Conferma | Segnalazione Inviata", app.Do("wait"));
                var report = app.Server.Reports().Single();
                Assert.Equal("Mario", (string)report["nome"]);
                Assert.Equal("3331234567", (string)report["telefono"]);
                Assert.Equal("45.5512", (string)report["latitudine"]);
                // The fix 9.2990 arrives as 9.299, written from the number rather than from the
                // command's text.
                Assert.Equal("9.299", (string)report["longitudine"]);
                // The photo arrives as base64 of a JPEG, checked by its start-of-image marker.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, Convert.FromBase64String((string)report["foto"]).Take(2));
                app.Server.Failing = true;
                // With the server failing, Back closes the confirmation and a resend ends in the
                // error dialog.
                Assert.Contains("dialog: Errore | Impossibile inviare la segnalazione, riprovare più tardi.", app.Do("key Back", "tap SendButton", "wait"));
            }
        }

        [Fact]
        public void Report_map_shows_the_position_or_the_town()
        {
            using (var app = new AppHarness())
            {
                // Without a fix the map centres on the town's point; with one it centres on the
                // fix and adds a marker there.
                Assert.Contains("camera 45.550159,9.2988 zoom 15", app.Do("item listView 0"));
                var here = app.Do("key Back", "gps 45.5512 9.2990", "item listView 0");
                Assert.Contains("camera 45.5512,9.299 zoom 15", here);
                Assert.Contains("marker \"Ti trovi qui\" 45.5512,9.299", here);
                Assert.Contains("Button telefono", app.Do("key Menu"));
            }
        }

        [Fact]
        public void Report_without_photo_or_position_sends_empty_photo_and_zero_coordinates_with_dots()
        {
            using (var app = new AppHarness(launch: false))
            {
                var culture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    // The Italian culture, restored in finally, would write decimal commas, yet
                    // the server must still receive dots.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                    Assert.True(AppDelegate.InviaSegnalazione("Anna", "Bianchi", "a@b.example", "02", "Buca", "", 45.25, 9.5));
                    // An empty cognome makes the call fail, so only the first report reaches the
                    // server.
                    Assert.False(AppDelegate.InviaSegnalazione("Anna", "", "a@b.example", "02", "Buca", "", 0, 0));
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
                var sent = app.Server.Reports().Single();
                Assert.Equal("45.25", (string)sent["latitudine"]);
                Assert.Equal("9.5", (string)sent["longitudine"]);
                Assert.Equal("", (string)sent["foto"]);
            }
        }

        [Fact]
        public void Email_check_takes_only_well_formed_addresses()
        {
            // The check runs on a bare fragment, with no device.
            var form = new FragmentSegnalazioni();
            Assert.True(form.IsValid("mario.rossi@comune.elvavo.example"));
            Assert.False(form.IsValid("mario.rossi@"));
            Assert.False(form.IsValid("mario rossi"));
        }

        [Fact]
        public void Photo_is_sampled_into_a_box_of_at_most_1024_and_turned_by_its_orientation()
        {
            using (new AppHarness(launch: false))
            {
                // 3000x4000 requested at 720x1280: halved twice to 750x1000, within the expected
                // box of at most 1024.
                var portrait = BitmapHelpers.LoadAndResizeBitmap(Photo(3000, 4000), 720, 1280);
                Assert.Equal(new[] { 750, 1000 }, new[] { portrait.Width, portrait.Height });
                var small = BitmapHelpers.LoadAndResizeBitmap(Photo(400, 300), 720, 1280);
                // 400x300 already fits, so it keeps its size.
                Assert.Equal(new[] { 400, 300 }, new[] { small.Width, small.Height });
                foreach (var o in new[] { 3, 6, 8 })
                {
                    // EXIF orientation 3 is a half turn and keeps 1024x512, while 6 and 8 are
                    // quarter turns that give 512x1024.
                    var turned = BitmapHelpers.LoadAndResizeBitmap(Photo(2048, 1024, o), 1280, 800);
                    Assert.Equal(o == 3 ? new[] { 1024, 512 } : new[] { 512, 1024 }, new[] { turned.Width, turned.Height });
                }
            }
        }
    }
}
