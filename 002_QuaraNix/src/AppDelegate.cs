/*
 * Acts as a static hub for the app. It binds the location service and caches the latest fix. It
 * prepares a working folder on external storage, holding the SQLite database and the html archive
 * copied out of the assets. It runs the data refresh, where Aggiornadati drives the chain
 * PuntiVendita, getPromozioni, AggiornaHtml and getHtml, each step sending the last-update date to
 * the web service and writing rows or files locally. Any failing step clears the shared
 * aggiornadata flag, so the stored update date is not advanced and the same window is requested
 * again next time. ExtractZipFile and IsInsideFolder unpack archives while skipping entries that
 * would land outside the target folder.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using Android.Util;
using Android.Content;
using Android.App;
using Android.App.Backup;
using System.Net;
using Mono.Data.Sqlite;
using Android.Locations;
using Android.Telephony;
using Android.Database;
using Android.Provider;
using Android.Net;
using Android.Widget;
using QuaraNix.BCM;
using System.Web.Services;
using System.IO.Compression;

using Android.OS;
using Java.Net;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;




namespace QuaraNix
{
	/// <summary>
	/// Shape of one item in the point-of-sale JSON array; every value arrives as text except
	/// cancellato, and PuntiVendita converts id, idCategoria and the coordinates to numbers.
	/// </summary>
	public class JsonPuntoVendita
	{
		public string id;
		public string titolo;
		public string idCategoria;
		public string testo;
		public string indirizzo;
		public string nCivico;
		public string inEvidenza;
		public string telefono;
		public string fax;
		public string parolechiave;
		public string email;
		public string sito;
		public string latitudine;
		public string longitudine;
		public string apertura;
		public string facebook;
		public string twitter;
		public string foto1;
		public string foto2;
		public string foto3;
		public string foto4;
		public string foto5;
		/// <summary>
		/// When true, PuntiVendita deletes the local row with this id instead of inserting the
		/// item.
		/// </summary>
		public bool cancellato;
		
		public JsonPuntoVendita ()
		{
		}
	}
	
	/// <summary>
        /// Class that handles communication between all the different screens and activities.
        /// Also contains settings for the app..
	/// </summary>
    public class AppDelegate
    {
        public static string  FbAccesstoken="";
        /// <summary>
        /// Set by BindLocationService; the LocationService property reads its Binder, so
        /// BindLocationService must have been called before that property is used.
        /// </summary>
        protected static LocationServiceConnection locationServiceConnection;

        protected static readonly string logTag = "App";
       

        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check even when nobody
        /// has subscribed.
        /// </summary>
        public static event EventHandler<ServiceConnectedEventArgs> LocationServiceConnected = delegate { };

        static AppDelegate()
        {
            // The static constructor runs before the first use of any AppDelegate member, so
            // Distanza is registered as a SQLite function before connections built from getDbPath
            // run queries that call it.
            SqliteFunction.RegisterFunction(typeof(Distanza));
        }

        /// <summary>
        /// Binds LocationService; LocationServiceConnected is raised once it is connected.
        /// </summary>
        public static void BindLocationService(Context cont)
        {
            locationServiceConnection = new LocationServiceConnection();
            // Forwards the connection's event to the static LocationServiceConnected, so
            // subscribers never need the connection object.
            locationServiceConnection.ServiceConnected += (sender, e) => LocationServiceConnected(sender, e);
            // Bind.AutoCreate creates the service if it is not running; the binding completes
            // asynchronously, so Binder stays null until the connection reports in.
            cont.BindService(new Intent(cont, typeof(LocationService)), locationServiceConnection, Bind.AutoCreate);
        }

          
        public static LocationService LocationService
        {
            get
            {
                // Throws until the asynchronous bind has completed; callers should wait for
                // LocationServiceConnected before reading this property.
                if (locationServiceConnection.Binder == null)
                {
                    throw new Exception("Service not bound yet");
                }

                return locationServiceConnection.Binder.Service;
            }
        }

        /// <summary>
        /// Only stores the latest fix in CurLoc; it does nothing else with the location.
        /// </summary>
        public static void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            CurLoc = e.Location;
        }
		/// <summary>
		/// Null until the first location update arrives through HandleLocationChanged.
		/// </summary>
		public static Android.Locations.Location CurLoc;
		/// <summary>
		/// Appended as the AV parameter of the promotions request; if it is unset, string
		/// concatenation turns it into an empty value.
		/// </summary>
		public static string currentversion;
		/// <summary>
		/// Shared success flag of one refresh: Aggiornadati sets it true, any failing step sets it
		/// false, and only a true value lets the last-update date be saved.
		/// </summary>
		public static bool aggiornadata;
		
        // Lets tell everyone how to get the File Path to our working folder..
        #region static File Path
		
		public static string AppFilePath()
		{
			
			// All app data lives under a BCM folder on external storage; CopyDatabaseIfNeeded
			// creates that folder when it is missing.
			var file = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "BCM");
			return file;
		}
		
		/// <summary>
		/// Restituisce il path della base dati.
		/// </summary>
		/// <returns>
		/// The db path.
		/// </returns>
    	public static string getDbPath()
		{
			
			var file = System.IO.Path.Combine(AppFilePath(), "Galrorio.db");
			return file;
		}	
		
		public static string htmlPath()
		{
			// Checkhtml uses the existence of this folder to decide whether the archive still has
			// to be copied from the assets.
			var file = System.IO.Path.Combine(AppFilePath(), "html");
			return file;
		}
		
		
		



        #endregion

        #region Service


        #endregion
        #region Unzip
        /// <summary>
        /// Reads one record of a custom stream: a 4-byte name length, that many chars of
        /// sizeof(char) bytes each, a 4-byte content length, then the content, and writes the
        /// content to a file under sDir. For example, a name 'a.txt' is stored as the length 5
        /// followed by 10 bytes. The method returns false only when fewer than 4 bytes remain for
        /// the name length, which ends the loop in DecompressToDirectory.
        /// </summary>
        private static bool DecompressFile(string sDir, GZipStream zipStream)
		{
		    //Decompress file name
		    byte [] bytes = new byte[4];
		    int Readed = zipStream.Read(bytes, 0, 4);
		    if (Readed < 4)
		        return false;
			
		    int iNameLen = BitConverter.ToInt32(bytes, 0);
		
		    bytes = new byte[sizeof(char)];
		    System.Text.StringBuilder sb = new System.Text.StringBuilder();
		    for (int i = 0; i < iNameLen; i++)
		    {
		        zipStream.Read(bytes, 0, sizeof(char));
		        char c = BitConverter.ToChar(bytes, 0);
		        sb.Append(c);
		    }
		    string sFileName = sb.ToString();
		
		    //Decompress file content
		    bytes = new byte[sizeof(Int32)];
		    zipStream.Read(bytes, 0, sizeof(Int32));
			
		    int iFileLen = BitConverter.ToInt32(bytes, 0);
		
		    bytes = new byte[iFileLen];
		    zipStream.Read(bytes, 0, bytes.Length);
		
		    string sFilePath = Path.Combine(sDir, sFileName);
		    // A name that resolves outside sDir is not written, but returning true keeps the
		    // caller reading the next record.
		    if (!IsInsideFolder(sDir, sFilePath))
		        return true;
		    string sFinalDir = Path.GetDirectoryName(sFilePath);
		    if (!Directory.Exists(sFinalDir))
		        Directory.CreateDirectory(sFinalDir);
		
		    using (FileStream stream = new FileStream(sFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
		    {
		        stream.Write(bytes, 0, iFileLen);
		    }
			
		    return true;
		}
		
		
		private static void DecompressToDirectory(string sCompressedFile, string sDir)
		{
		    using (FileStream inFile = new FileStream(sCompressedFile, FileMode.Open, FileAccess.Read, FileShare.None))
		    {
		        // leaveOpen is true, so inFile is closed by its own using block rather than by the
		        // GZipStream.
		        using (GZipStream zipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
		        {
		            while (DecompressFile(sDir, zipStream)) ;
		        }
		    }
		}
		
		
		/// <summary>
		/// Ricontrollazip.
		/// </summary>
		/// <param name='cont'>
		/// Context del main.
		/// </param>
		public static void ricontrollazip(Context cont)
		{
			// Re-extracts the html.zip already in the working folder into the html folder, with no
			// password; any error is only logged.
			var zip = Path.Combine(AppFilePath(), "html.zip");
			try{
				
								string lcRootPath = htmlPath();
								// Unzip
								ExtractZipFile(zip,"", lcRootPath);
			}catch(Exception ex)
			{
				Log.Error("Errore Unzip","Exception: " + ex.ToString());
			}

			
		}
		
		/// <summary>
		/// On first run, copies html.zip from the assets into the working folder and extracts it
		/// into a new html folder. Otherwise it only makes sure a .noimage marker file exists in
		/// that folder.
		/// </summary>
		public static void Checkhtml(Context cont)
		{
			var lcRootPath =htmlPath();
			if (!Directory.Exists(lcRootPath))
			{ // We need to copy the html archive out of the assets folder..
				
				var inputStream = cont.Assets.Open("html.zip");
				using (var br = new BinaryReader(inputStream))
				{
					// Write out the file..
					
					var outfile = System.IO.Path.Combine(AppFilePath(), "html.zip");
				
					using (var bw = new BinaryWriter(new FileStream(outfile, FileMode.Create)))
					{
						byte[] buffer = new byte[2048];
						int length = 0;
						// Copies in 2048-byte chunks until Read returns 0.
						while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
						{
							bw.Write(buffer, 0, length);
						}
					}
					// The folder is created before extraction, so even if unzipping fails the
					// folder exists and later calls take the else branch.
					Directory.CreateDirectory(lcRootPath);
						// Unzip
						try{
						ExtractZipFile(outfile,"", lcRootPath);
					}catch(Exception ex)
					{
						Log.Error("Errore Unzip","Exception: " + ex.ToString());
					}
					
				}
			}
			else
			{
			  var nomeFileNoImg = System.IO.Path.Combine(lcRootPath, ".noimage");
			  if (!System.IO.File.Exists(nomeFileNoImg))
			  {	
			    try
			    {
			      // File.Create returns an open stream, which is disposed at once so only the
			      // empty file remains; any failure is ignored.
			      System.IO.File.Create(nomeFileNoImg).Dispose();
			    }
			    catch (Exception)
			    { }
			  }
				
			}
		}
		
		

        #endregion

        #region CheckTabellaNotifiche

        public static void controllatabellanotifiche()
        {
        }

        #endregion

        /// <summary>
        /// Request per attivazione gps
        /// </summary>
        /// <returns>false se gps disattivo, true se gps attivo</returns>
        /// <remarks></remarks>
        public static bool IsGpsEnabled()
        {
            // Uses the application context, so no activity is needed.
            LocationManager locationManager = (LocationManager) Android.App.Application.Context.GetSystemService(Context.LocationService);
            return locationManager.IsProviderEnabled(LocationManager.GpsProvider);
        }


		
		/// <summary>
        /// Copy's the pre-prepared database into storage if it is needed.
		/// <param name="cont">Il context dell'activity del main</param>
        /// </summary>
		public static void CopyDatabaseIfNeeded(Context cont)
		{
			
			var appFolder = AppFilePath();
			
			if (!Directory.Exists(appFolder)) //Create the app folder if it does not exist.
			{
                Directory.CreateDirectory(appFolder);
			}
			
			
			
			
			var dbName = @"Galrorio.db";
			var outfile = getDbPath();
			
			// The database is copied only when no file exists yet, so an existing database and its
			// data are kept.
			if (!File.Exists(outfile))
			{
                // We need to copy the database out of the assets folder..
                using (var br = new BinaryReader(cont.Assets.Open(dbName)))
                {
                    // Write out the file..
                    
					
                    using (var bw = new BinaryWriter(new FileStream(outfile, FileMode.Create)))
                    {
                        byte[] buffer = new byte[2048];
                        int length = 0;
                        while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            bw.Write(buffer, 0, length);
                        }
                    }
                }
			}
		}
		
		
		/// <summary>
		/// Invia una segnalazione al servizio web.
		/// </summary>
		/// <returns>true se la segnalazione è stata accettata, altrimenti false</returns>
		public static bool InviaSegnalazione(string nome, string cognome, string email, string telefono, string segnalazione,
                                             string base64foto,double lat, double lon)
		{
			 try{
			 ConMeWS webserv = new ConMeWS();
			
			
			 // Coordinates are sent with a dot as decimal separator whatever the device culture,
			 // for example 45,5 becomes 45.5.
			 string returned = webserv.inviasegnalazioni(nome, cognome,telefono,  email, segnalazione,
                                       base64foto, lat.ToString().Replace(",","."), lon.ToString().Replace(",","."));
			  
				// The service answers with a number: any nonzero value gives true and 0 gives
				// false; a non-numeric answer or any exception gives false.
				return Convert.ToBoolean(Convert.ToInt32(returned));
			
			} catch(Exception) {
			    return false;	
			}
		}


        /// <summary>
        /// Aggiornadati 
        /// <remarks></remarks>
        /// </summary>
        public static void Aggiornadati()
        {
            // These three calls are outside the try, so an exception from them reaches the caller
            // and no download is attempted.
            Notifiche.checktabellanotifiche();
            // The stored date is formatted as dd/MM/yyyy HH:mm:00, with seconds always 00, and
            // sent in every query string, so the service returns only changes since then.
            DateTime datainiziale = Promozioni.LastUpdate();
			Categoria.aggiornaarchitetti();
			// Starts out true; any step below that fails clears it.
			aggiornadata=true;
			Android.Util.Log.Info("GalroRio","Aggiornamento con Data "+datainiziale.ToString("dd/MM/yyyy HH:mm:00"));
                try
                {
					 var http = WebRequest.Create("http://www.galrorio.example/conmews.asmx/getPuntiVendita?data="+datainiziale.ToString("dd/MM/yyyy HH:mm:00")) as HttpWebRequest;
                     http.Method = "GET";

                    // PuntiVendita also chains the promotions and html updates, so this one call
                    // runs the whole download.
                    PuntiVendita(http, datainiziale);
					Promozioni.Aggiornvecchiepromo();
					
					Promozioni.DeletePromoScadute();
						// The stored date moves forward only if no step cleared the flag, so a
						// partial failure repeats the same window next time.
						if(aggiornadata==true)
						{
							Promozioni.updatedataUltmAgg();	
							Android.Util.Log.Info("GalroRio","Aggiornata Data ultimo update");
						}
					
					
                    
                }
                catch (System.Net.WebException e)
                {
				aggiornadata=false;
                Android.Util.Log.Error("GalroRio","Errore WS Puntivendta "+e.Message);
                }
                catch (System.Exception ex)
                {
				aggiornadata=false;
                Android.Util.Log.Error("GalroRio","Errore WS Puntivendta"+ex.Message);
                }
        }
        
        /// <summary>
        /// Conettiti al WS dei PuntiVendita
        /// </summary>
        private static void PuntiVendita(HttpWebRequest request, DateTime dataultimagg)
        {
            // Downloads the changed points of sale, deletes those marked cancellato and inserts
            // the rest, then fetches promotions for the same date. Any exception clears
            // aggiornadata and is logged, not rethrown.
            try
			{
				
            WebResponse response = request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            //read the stream with a StreamReader    
            StreamReader reader = new StreamReader(dataStream);
            //read the datastream.
			
			 string hub_result = reader.ReadToEnd();
			 // The whole body is read into a string before the response is closed.
			 response.Close();
			
			
			 using (var sr = new StringReader(hub_result))
			 {
				JsonSerializer serializer = new JsonSerializer();
				using (var jsonReader = new JsonTextReader(sr))
    			{
    			    JsonPuntoVendita[] listpv = serializer.Deserialize<JsonPuntoVendita[]>(jsonReader);
					foreach (JsonPuntoVendita p in listpv)
					{
						if(p.cancellato)
						{
							PuntoVendita.DeletePV(Convert.ToInt32(p.id));
						}
						else
						{
							PuntoVendita pp = new PuntoVendita();
							pp.ID=Convert.ToInt32(p.id);
							pp.idcateg=Convert.ToInt32(p.idCategoria);
							pp.indirizzo=p.indirizzo;
							pp.apertura=p.apertura;
							pp.email=p.email;
							pp.fax=p.fax;
							pp.fb=p.facebook;
							pp.Foto1=p.foto1;
							pp.Foto2=p.foto2;
							pp.Foto3=p.foto3;
							pp.Foto4=p.foto4;
							pp.Foto5=p.foto5;
							pp.inevidenza=p.inEvidenza;
							// Commas are turned into dots and the text is parsed with the
							// invariant culture, so '45,123' and '45.123' both give 45.123.
							pp.latitudine=Convert.ToDouble(p.latitudine.Replace(",","."), System.Globalization.CultureInfo.InvariantCulture);
							pp.longitudine=Convert.ToDouble(p.longitudine.Replace(",","."), System.Globalization.CultureInfo.InvariantCulture);
							
						// If either coordinate, printed with the current culture, shows exponent
						// notation (for example 0.00001 prints as 1E-05), both are parsed again
						// from the raw text with the current culture.
						if(pp.latitudine.ToString().Contains("E")||pp.longitudine.ToString().Contains("E"))
						{
							
							pp.latitudine=Convert.ToDouble(p.latitudine);
							pp.longitudine=Convert.ToDouble(p.longitudine);
							
						}
						
							// The parolechiave value is stored in the logo field.
							pp.logo=p.parolechiave;
							pp.numeroCivico=p.nCivico;
							pp.sito=p.sito;
							pp.telefono=p.telefono;
							pp.testo=p.testo;
							pp.titolo=p.titolo;
							pp.tw=p.twitter;
							// Provincia is always stored empty here.
							pp.Provincia="";
							PuntoVendita.InsertPV(pp);
							pp=null;
						}
					}
    			}
			  }
			
				
				// Promotions are fetched only after the points of sale were processed without an
				// exception; a failure here clears the flag but leaves the rows already written.
				try
                {
					 var http = WebRequest.Create("http://www.galrorio.example/conmews.asmx/getPromozioni?data="+dataultimagg.ToString("dd/MM/yyyy HH:mm:00")+"&AV="+currentversion) as HttpWebRequest;
                     http.Method = "GET";

                    getPromozioni(http, dataultimagg);
				}
				catch (System.Net.WebException e)
                {
					aggiornadata=false;
                Android.Util.Log.Error("GalroRio ","Errore WS Promozioni "+e.Message);
                }
                catch (System.Exception ex)
                {
					aggiornadata=false;
                	Android.Util.Log.Error("GalroRio","Errore WS Promozioni "+ex.Message);
                }
			}
			catch(Exception ex)
			{
				
					Android.Util.Log.Error("errorePVasync",ex.ToString());
				
				aggiornadata=false;
			}
        }

        /// <summary>
        /// Downloads promotions, parses their start and end dates, inserts each one and then starts
        /// the html update. A promotion that fails to convert is skipped and clears aggiornadata,
        /// while the others are still inserted; any other error is logged.
        /// </summary>
        private static void getPromozioni(HttpWebRequest request, DateTime dataultimagg)
        {
            try
			{
            WebResponse response = request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            //read the stream with a StreamReader    
            StreamReader reader = new StreamReader(dataStream);
            //read the datastream.
			
			string hub_result = reader.ReadToEnd();
			response.Close();
			
			
			 using (var sr = new StringReader(hub_result))
			 {
				JsonSerializer serializer = new JsonSerializer();
				using (var jsonReader = new JsonTextReader(sr))
    			{
					
					JsonPromozione[] listpromo = serializer.Deserialize<JsonPromozione[]>(jsonReader);
				
					foreach (JsonPromozione p in listpromo)
					{
   					try{				
					Promozioni pp = new Promozioni();
					pp.ID=Convert.ToInt32(p.id);
					pp.Immagine =p.immagine;
					pp.numPDV=Convert.ToInt32(p.idPuntoVendita);
					pp.testo=p.testo;
					pp.titolo=p.titolo;
					var sep = new[] { '/' };
					// Dates containing slashes are read as day/month/year; when the third part
					// contains a colon it holds the year, then a space, then
					// hours:minutes:seconds, and all six values build the DateTime.
					if(p.dataFine.Contains("/"))
					{
					var datasplit = p.dataFine.Split(sep);
					if(datasplit[2].Contains(":"))
					{
						var datasplitora = datasplit[2].Split(new char[] {' '});
						int anno = Convert.ToInt32(datasplitora[0]);
						var oraminutosec = datasplitora[1].Split(new char[] {':'});
						pp.datafine = new DateTime(anno,Convert.ToInt32(datasplit[1]),Convert.ToInt32(datasplit[0]),Convert.ToInt32(oraminutosec[0]),Convert.ToInt32(oraminutosec[1]),Convert.ToInt32(oraminutosec[2]));
					}
					else
					{
						pp.datafine = new DateTime(Convert.ToInt32(datasplit[2]),Convert.ToInt32(datasplit[1]),Convert.ToInt32(datasplit[0]));	
					}
					}
					else
					{
						// Any other format is left to Convert.ToDateTime with the current culture.
						pp.datafine = Convert.ToDateTime(p.dataFine);
					}
					
					// Same parsing as for dataFine.
					if(p.dataInizio.Contains("/"))
					{
					var datasplit1 = p.dataInizio.Split(sep);
					if(datasplit1[2].Contains(":"))
					{
						var datasplitora = datasplit1[2].Split(new char[] {' '});
						int anno = Convert.ToInt32(datasplitora[0]);
						var oraminutosec = datasplitora[1].Split(new char[] {':'});
						pp.datainizio = new DateTime(anno,Convert.ToInt32(datasplit1[1]),Convert.ToInt32(datasplit1[0]),Convert.ToInt32(oraminutosec[0]),Convert.ToInt32(oraminutosec[1]),Convert.ToInt32(oraminutosec[2]));
					}
					else
					{
						pp.datainizio = new DateTime(Convert.ToInt32(datasplit1[2]),Convert.ToInt32(datasplit1[1]),Convert.ToInt32(datasplit1[0]));	
					}
					}
					else
					{
						pp.datainizio = Convert.ToDateTime(p.dataInizio);
					}
					
					Promozioni.InsertPromo(pp);
					pp=null;
   				}
					catch(Exception)
					{
						// The date of the last update stays, so the promotion is asked for again.
						aggiornadata=false;
					}

					}
    			}
			  }
			
			
			
			
			
				// Reached once the promotions response has been read and parsed; single promotions
				// that failed above do not prevent it.
				AggiornaHtml(dataultimagg); //Aggiorno Parte Html
			}
			catch(System.Exception e)
			{
			aggiornadata=false;
			Android.Util.Log.Error("GalroRio","Errore WS Promozioni "+e.Message);

			}
        }
		
		
		
		/// <summary>
		/// Asks the service for the html update since the given date; getHtml treats a non-empty
		/// answer as the archive's download address.
		/// </summary>
		private static void AggiornaHtml(DateTime dataultimagg)
		{
			var http = WebRequest.Create("http://www.galrorio.example/conmews.asmx/getUltimoAggiornamentoDatiComune?ultimoAggiornamento="+dataultimagg.ToString("dd/MM/yyyy HH:mm:00")) as HttpWebRequest;
            http.Method = "GET";
			getHtml(http);
		}
		
		private static void getHtml(HttpWebRequest request)
		{
			
			
			
			
			
			// Exceptions from this request are not caught here; they propagate to the handler in
			// getPromozioni.
			WebResponse response = request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            //read the stream with a StreamReader    
            StreamReader reader = new StreamReader(dataStream);
            //read the datastream.
			
			string hub_result = reader.ReadToEnd();
			response.Close();
			// An empty answer means there is nothing to update; any other answer must be an
			// absolute URL of a zip archive, which is downloaded over html.zip and extracted into
			// the html folder.
			if(hub_result!="")
			{
				try{
					var dirhtml =System.IO.Path.Combine(AppFilePath(), "html");
			    	bool exists = Directory.Exists(dirhtml);
						if(!exists)
						{
						Directory.CreateDirectory(dirhtml);
						}
						WebClient webClient = new WebClient();
						var zip =System.IO.Path.Combine(AppFilePath(), "html.zip");
                          System.Uri url=new System.Uri(hub_result);
                        
                          
                                     try{
								webClient.Encoding = Encoding.UTF8;
                                webClient.DownloadFile(url,zip);
								
								
								
								
								
								try{
									
								// An extraction failure clears the flag and is logged without
								// being rethrown.
								ExtractZipFile(zip,"",dirhtml);
								}	catch(Exception ex)
									{
										aggiornadata=false;
									Log.Error("GalroRio","Errore Unzip "+ex.ToString());
									}
								
								
                              }catch(Exception stre )
                              {
								// A download failure clears the flag and is rethrown to the outer
								// catch, which logs it.
								aggiornadata=false;
                                throw;
                              }
					
						
				}catch(Exception ess)
				{
					aggiornadata=false;
					Android.Util.Log.Error("GalroRio","Errore getHTML "+ess.ToString());
				}
			}else
			{
				Android.Util.Log.Info("GalroRio","Nassun Dato Comune da Aggiornre");
			}
		}
		
		public static bool isTablet=false;
		/// <summary>
		/// Estimates the diagonal in inches from pixels divided by dpi; for example, 1200x1920
		/// pixels at 240 dpi gives 5 x 8 inches, about 9.4 inches, which reaches the 8-inch
		/// threshold and counts as a tablet.
		/// </summary>
		public static void CheckTablet(Android.App.Activity a)
		{
			// Compute screen size
					DisplayMetrics dm = new DisplayMetrics();
					a.WindowManager.DefaultDisplay.GetMetrics(dm);
					float screenWidth  = dm.WidthPixels / dm.Xdpi;
					float screenHeight = dm.HeightPixels / dm.Ydpi;
					double size = Math.Sqrt(Math.Pow(screenWidth, 2) + Math.Pow(screenHeight, 2));
					// Tablet yes or no?
					if (size >= 8) {
						isTablet = true;
					}
					else
					{
						isTablet = false;
					}
		}
		
		public static void CheckOrient(Android.App.Activity a)
		{
			// Only non-tablets are locked to portrait; CheckTablet must run first, otherwise
			// isTablet is still false and every device is locked.
			if(!isTablet)
			{
				a.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
			}
			
		}


        #region ZipClass

        /// <summary>
        /// Extracts every file entry of the archive into outFolder, creating subfolders as needed
        /// and overwriting existing files. Directory entries and entries that would resolve outside
        /// outFolder are skipped, and a null or empty password sets none. Exceptions reach the
        /// caller, but the finally block closes the archive and its file stream.
        /// </summary>
        public static void ExtractZipFile(string archiveFilenameIn, string password, string outFolder)
        {

            ZipFile zf = null;
            try
            {
                FileStream fs = File.OpenRead(archiveFilenameIn);
                zf = new ZipFile(fs);
                if (!String.IsNullOrEmpty(password))
                {
                    zf.Password = password;     // AES encrypted entries are handled automatically
                }
                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile)
                    {
                        continue;           // Ignore directories
                    }
                    String entryFileName = zipEntry.Name;

                    byte[] buffer = new byte[4096];     // 4K is optimum
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    String fullZipToPath = Path.Combine(outFolder, entryFileName);
                    // A name such as ../x would resolve above outFolder and is therefore not
                    // written.
                    if (!IsInsideFolder(outFolder, fullZipToPath))
                    {
                        continue;           // Ignore entries outside the destination folder
                    }
                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    if (directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    // Unzip file in buffered chunks. This is just as fast as unpacking to a buffer the full size
                    // of the file, but does not waste memory.
                    // The "using" will close the stream even if an exception occurs.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            finally
            {
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
        }

        /// <summary>
        /// Resolves both paths to their full form and checks the prefix; appending a separator to
        /// the root keeps a sibling such as /data/html2 from matching /data/html. An empty base
        /// means the current directory, and the comparison is ordinal, so case must match exactly.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }
		#endregion ZipClass				
    }
}
