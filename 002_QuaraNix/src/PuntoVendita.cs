using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;


namespace QuaraNix
{
    	/// <summary>
    	/// One shop or venue row from PUNTI_VENDITA. The static methods open their own connection
    	/// to AppDelegate.getDbPath() for each call and close it before returning.
    	/// </summary>
    	public class PuntoVendita
    	{
        	public int ID { get; set; }  
       		public string titolo { get; set; }  
        	public string testo { get; set; }
			public int idcateg{ get; set; }
			public string indirizzo { get; set; }
			public string numeroCivico { get; set; }
			public string telefono { get; set; }
			public string fax { get; set; }
			public string email { get; set; }
			public string sito { get; set; }
			public string Provincia { get; set; }
			public string logo { get; set; }
			public double latitudine { get; set; }
			public double longitudine { get; set; }
			public double distanza { get; set; }
			public string apertura { get; set; }
			public string fb {get; set;} //facebook
			public string tw {get; set;} // twitter
			public string inevidenza {get; set;}
			public string Foto1 {get; set;}
			public string Foto2 {get; set;}
			public string Foto3 {get; set;}
			public string Foto4 {get; set;}
			public string Foto5 {get; set;}

        public static List<PuntoVendita> getPVCategoria(int idcateg)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();

            SqliteCommand c3 = connection.CreateCommand();
            // CATEG_M is compared to the integer idcateg, and rows come back sorted by TITOLO. No
            // match gives an empty list.
            c3.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', ifnull(LATITUDINE, 0) as 'latitudine', ifnull(LONGITUDINE, 0) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' FROM PUNTI_VENDITA WHERE CATEG_M =" + idcateg + " order by TITOLO";
            SqliteDataReader reader3 = c3.ExecuteReader();

            System.Console.WriteLine("Reading data");

            while (reader3.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader3["ID"]);
				// Read by position, so the SELECT list must keep latitudine at index 14 and
				// longitudine at 15. ifnull maps a missing coordinate to 0 instead of DBNull.
				pv.latitudine= reader3.GetDouble(14);
				pv.longitudine = reader3.GetDouble(15);
				pv.Foto1 = reader3["Foto1"].ToString();
				pv.Foto2= reader3["Foto2"].ToString();
				pv.Foto3 = reader3["Foto3"].ToString();
				pv.Foto4 = reader3["Foto4"].ToString();
				pv.Foto5 = reader3["Foto5"].ToString();
				pv.inevidenza= reader3["inevidenza"].ToString();
                pv.titolo = reader3["titolo"].ToString();
                pv.testo = reader3["testo"].ToString();
                pv.indirizzo = reader3["indirizzo"].ToString();
                pv.numeroCivico = reader3["numeroCivico"].ToString();
				pv.fb= reader3["fb"].ToString();
				pv.tw= reader3["tw"].ToString();
				pv.telefono = reader3["telefono"].ToString();
				pv.fax = reader3["fax"].ToString();
                pv.email = reader3["email"].ToString();
                pv.sito = reader3["sito"].ToString();
                pv.apertura = reader3["apertura"].ToString();
                pv.logo = reader3["logo"].ToString();
				// ifnull turns a null CATEG_M into an empty string, and Convert.ToInt32 would
				// throw on that row.
				pv.idcateg = Convert.ToInt32(reader3["idcateg"]);
              
                    Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;
        }


   
        /// <summary>
        /// Same rows as getPVCategoria, but nearest first with TITOLO as tie-break, and distanza
        /// filled in.
        /// </summary>
        public static List<PuntoVendita> getPVCategoriaLatLon(int idcateg, double Lat, double Long)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();
            SqliteCommand c3 = connection.CreateCommand();
            // distance is not a built-in SQLite function, so it must be registered on the
            // connection or the query fails. Lat and Long go in as quoted text built with the
            // current culture's decimal separator. latitudine and longitudine here have no ifnull,
            // unlike the other queries.
            c3.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', latitudine , longitudine ,ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza', distance(latitudine,longitudine,'" + Lat.ToString() + "','" + Long.ToString() + "') as Distanza FROM PUNTI_VENDITA WHERE CATEG_M =" + idcateg + " order by Distanza , TITOLO";




            SqliteDataReader reader3 = c3.ExecuteReader();

            while (reader3.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader3["ID"]);
                // latitudine and longitudine have no ifnull in this query, so a NULL reads as 0, as
                // it does in the others; distance gives NULL for it, read as 0 too.
                pv.latitudine = reader3["latitudine"] is DBNull ? 0 : Convert.ToDouble(reader3["latitudine"]);			
                pv.longitudine = reader3["longitudine"] is DBNull ? 0 : Convert.ToDouble(reader3["longitudine"]);
                pv.distanza = reader3["Distanza"] is DBNull ? 0 : Convert.ToDouble(reader3["Distanza"]);
                pv.Foto1 = reader3["Foto1"].ToString();
                pv.Foto2 = reader3["Foto2"].ToString();
                pv.Foto3 = reader3["Foto3"].ToString();
                pv.Foto4 = reader3["Foto4"].ToString();
                pv.Foto5 = reader3["Foto5"].ToString();
                pv.inevidenza = reader3["inevidenza"].ToString();
                pv.titolo = reader3["titolo"].ToString();
                pv.testo = reader3["testo"].ToString();
                pv.indirizzo = reader3["indirizzo"].ToString();
                pv.numeroCivico = reader3["numeroCivico"].ToString();
                pv.fb = reader3["fb"].ToString();
                pv.tw= reader3["tw"].ToString();
                pv.telefono = reader3["telefono"].ToString();
                pv.fax = reader3["fax"].ToString();
                pv.email = reader3["email"].ToString();
                pv.sito = reader3["sito"].ToString();
                pv.apertura = reader3["apertura"].ToString();
                pv.logo = reader3["logo"].ToString();
                pv.idcateg = Convert.ToInt32(reader3["idcateg"]);

                Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;
        }


       
        /// <summary>
        /// Lists the favourites that still have a matching PUNTI_VENDITA row. The inner join drops
        /// orphans, and only ID, titolo, indirizzo and numeroCivico are filled in.
        /// </summary>
        public static List<PuntoVendita> Getpreferiti()
        {
            
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var preferiti = new List<PuntoVendita>();

            SqliteCommand c3 = connection.CreateCommand();
            // The TITOLO shown is the copy stored in PREFERITI when it was added, not the current
            // shop title.
            c3.CommandText = "select Preferiti.ID,Preferiti.TITOLO,indirizzo,[NUMERO_CIVICO] as Numcivico FROM PREFERITI inner join punti_vendita on Preferiti.id=punti_vendita.ID  order by Preferiti.TITOLO";
            SqliteDataReader reader3 = c3.ExecuteReader();

            System.Console.WriteLine("Reading data");

            while (reader3.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader3["ID"]);
                pv.titolo = reader3["titolo"].ToString();
                pv.indirizzo = reader3["indirizzo"].ToString();
                pv.numeroCivico = reader3["Numcivico"].ToString();

                preferiti.Add(pv);
            }
            connection.Close();
            return preferiti;
        }

        /// <summary>
        /// Uses this instance's ID, so ID must be set, for example by LoadByID, before calling.
        /// </summary>
        public bool Ispreferito()
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();




            SqliteCommand c3 = connection.CreateCommand();
            c3.CommandText = "SELECT COUNT(id) FROM PREFERITI WHERE ID=" + ID;
            var o = c3.ExecuteScalar();
            connection.Close();
            return Convert.ToInt32(o) > 0;
        }


        public static bool AddFavourite(int pid)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand c3 = connection.CreateCommand();
            // Copies ID and TITOLO from the shop row. If pid does not exist nothing is inserted,
            // yet the method still returns true. REPLACE makes a repeat add refresh the title
            // instead of failing.
            c3.CommandText = "INSERT OR REPLACE INTO Preferiti( ID,TITOLO) Select ID,TITOLO FROM PUNTI_VENDITA where PUNTI_VENDITA.ID=" + pid;
            c3.ExecuteNonQuery();
            connection.Close();
            return true;



        }

   

        public static void DeleteFavourite(int pid)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand c3 = connection.CreateCommand();
            c3.CommandText = "Delete from Preferiti where ID =" + pid;
            c3.ExecuteNonQuery();
            connection.Close();
     

        }

        /// <summary>
        /// Fills this instance from the row with ID Mid. If there is no such row, every field keeps
        /// its earlier value.
        /// </summary>
        public void LoadByID(int Mid)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

 

            SqliteCommand c3 = connection.CreateCommand();
            // Unlike the list queries, coordinates are cast to REAL here with no ifnull.
            c3.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', cast(latitudine as REAL) as 'latitudine',cast(longitudine as REAL) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' FROM PUNTI_VENDITA WHERE ID =" + Mid;
            SqliteDataReader reader3 = c3.ExecuteReader();

            while (reader3.Read())
            {
 
                ID = Convert.ToInt32(reader3["ID"]);
                // A NULL coordinate reads as 0, as in the list queries.
                latitudine = reader3["latitudine"] is DBNull ? 0 : (double)reader3["latitudine"];
                longitudine = reader3["longitudine"] is DBNull ? 0 : (double)reader3["longitudine"];
                idcateg = Convert.ToInt32(reader3["idcateg"]);
                Foto1 = reader3["Foto1"].ToString();
                Foto2 = reader3["Foto2"].ToString();
                Foto3 = reader3["Foto3"].ToString();
                Foto4 = reader3["Foto4"].ToString();
                Foto5 = reader3["Foto5"].ToString();
                inevidenza = reader3["inevidenza"].ToString();
                titolo = reader3["titolo"].ToString();
                testo = reader3["testo"].ToString();
                indirizzo = reader3["indirizzo"].ToString();
                numeroCivico = reader3["numeroCivico"].ToString();
                fb = reader3["fb"].ToString();
                tw = reader3["tw"].ToString();
                telefono = reader3["telefono"].ToString();
                fax = reader3["fax"].ToString();
                email = reader3["email"].ToString();
                sito = reader3["sito"].ToString();
                apertura = reader3["apertura"].ToString();
                logo = reader3["logo"].ToString();

            }
            connection.Close();

        }

        /// <summary>
        /// Every shop of every category, nearest to (Lat, Long) first, with no tie-break on title.
        /// </summary>
        public static List<PuntoVendita> getPVLatLong(double Lat, double Long)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();
            SqliteCommand c3 = connection.CreateCommand();
            // The same distance function and culture-dependent text coordinates as in
            // getPVCategoriaLatLon.
            c3.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', ifnull(LATITUDINE, 0) as 'latitudine', ifnull(LONGITUDINE, 0) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' ,distance(LATITUDINE,LONGITUDINE,'" + Lat.ToString() + "','" + Long.ToString() + "') as Distanza FROM PUNTI_VENDITA order by Distanza ";


            SqliteDataReader reader3 = c3.ExecuteReader();

            while (reader3.Read())
            {
               
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader3["ID"]);
                // ifnull turns a NULL CATEG_M into an empty string, which reads as no category (0).
                pv.idcateg = reader3["idcateg"].ToString() == "" ? 0 : Convert.ToInt32(reader3["idcateg"]);
                pv.latitudine = Convert.ToDouble(reader3["latitudine"]);
                pv.longitudine = Convert.ToDouble(reader3["longitudine"]);
                pv.distanza = reader3["Distanza"] is DBNull ? 0 : Convert.ToDouble(reader3["Distanza"]);
                pv.Foto1 = reader3["Foto1"].ToString();
                pv.Foto2 = reader3["Foto2"].ToString();
                pv.Foto3 = reader3["Foto3"].ToString();
                pv.Foto4 = reader3["Foto4"].ToString();
                pv.Foto5 = reader3["Foto5"].ToString();
                pv.inevidenza = reader3["inevidenza"].ToString();
                pv.titolo = reader3["titolo"].ToString();
                pv.testo = reader3["testo"].ToString();
                pv.indirizzo = reader3["indirizzo"].ToString();
                pv.numeroCivico = reader3["numeroCivico"].ToString();
                pv.fb = reader3["fb"].ToString();
                pv.tw = reader3["tw"].ToString();
                pv.telefono = reader3["telefono"].ToString();
                pv.fax = reader3["fax"].ToString();
                pv.email = reader3["email"].ToString();
                pv.sito = reader3["sito"].ToString();
                pv.apertura = reader3["apertura"].ToString();
                pv.logo = reader3["logo"].ToString();
               

                Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;

        }
				       

        public string IndirizzoCompleto()
        {
            return indirizzo + " " + numeroCivico;
 
        }
        /// <summary>
        /// Prefixes the town name for a one-line address, for example "Elvavo Via Roma 5".
        /// </summary>
        public string IndirizzoCompletoUnariga()
        {
            return "Elvavo " + indirizzo + " " + numeroCivico;

        }
        /// <summary>
        /// Removes the favourite first so PREFERITI keeps no entry for the deleted shop.
        /// </summary>
        public static void DeletePV(int pid)
        {
            DeleteFavourite(pid);

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());

            connection.Open();
            SqliteCommand c3 = connection.CreateCommand();
            c3.CommandText = "Delete from PUNTI_VENDITA where ID=" + pid;
            c3.ExecuteNonQuery();
            connection.Close();
        }

        public static void InsertPV(PuntoVendita pv)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand c3 = connection.CreateCommand();

            // VALUES has no column list, so these parameters must match the table's column order
            // exactly. REPLACE overwrites an existing shop with the same ID.
            c3.CommandText =

    "INSERT OR REPLACE into PUNTI_VENDITA VALUES (@ID, @titolo, @idcateg, @testo, @indirizzo, @numeroCivico, @inevidenza, @telefono, @fax, @email, @sito, @logo, @latitudine, @longitudine, @apertura, @fb, @tw, @Foto1, @Foto2, @Foto3, @Foto4, @Foto5)";
            c3.Parameters.AddWithValue("@ID", pv.ID);
            c3.Parameters.AddWithValue("@titolo", pv.titolo);
            // Stored as text, the same way the queries read CATEG_M back with ifnull(...,'').
            c3.Parameters.AddWithValue("@idcateg", pv.idcateg.ToString());
            c3.Parameters.AddWithValue("@testo", pv.testo);
            c3.Parameters.AddWithValue("@indirizzo", pv.indirizzo);
            // Only some fields get ?? "" here. A null titolo, testo, indirizzo, inevidenza, logo
            // or apertura goes through as is.
            c3.Parameters.AddWithValue("@numeroCivico", pv.numeroCivico ?? "");
            c3.Parameters.AddWithValue("@inevidenza", pv.inevidenza);
            c3.Parameters.AddWithValue("@telefono", pv.telefono ?? "");
            c3.Parameters.AddWithValue("@fax", pv.fax ?? "");
            c3.Parameters.AddWithValue("@email", pv.email ?? "");
            c3.Parameters.AddWithValue("@sito", pv.sito ?? "");
            c3.Parameters.AddWithValue("@logo", pv.logo);
            c3.Parameters.AddWithValue("@latitudine", pv.latitudine);
            c3.Parameters.AddWithValue("@longitudine", pv.longitudine);
            c3.Parameters.AddWithValue("@apertura", pv.apertura);
            c3.Parameters.AddWithValue("@fb", pv.fb ?? "");
            c3.Parameters.AddWithValue("@tw", pv.tw ?? "");
            c3.Parameters.AddWithValue("@Foto1", pv.Foto1 ?? "");
            c3.Parameters.AddWithValue("@Foto2", pv.Foto2 ?? "");
            c3.Parameters.AddWithValue("@Foto3", pv.Foto3 ?? "");
            c3.Parameters.AddWithValue("@Foto4", pv.Foto4 ?? "");
            c3.Parameters.AddWithValue("@Foto5", pv.Foto5 ?? "");




            c3.ExecuteNonQuery();
             



            connection.Close();



        }

    }//end class

}//end
