/*
 * Holds one row of the PUNTI_VENDITA table and provides static methods to read and change that
 * table and the PREFERITI favourites table. Each method opens its own connection to
 * AppDelegate.getDbPath() and closes it before returning, and none of the methods share any state.
 * The list queries wrap text columns in ifnull, so absent values come back as empty strings rather
 * than DBNull. The distance-ordered queries call a SQL function named distance. SQLite has no such
 * function built in, so it has to be available on the connection for those queries to run.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;


namespace QuaraNix
{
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
			/// <summary>
			/// Coordinates are 0 when the stored value is NULL.
			/// </summary>
			public double latitudine { get; set; }
			public double longitudine { get; set; }
			/// <summary>
			/// Only getPVCategoriaLatLon and getPVLatLong set this field; everywhere else it stays
			/// 0.
			/// </summary>
			public double distanza { get; set; }
			public string apertura { get; set; }
			public string fb {get; set;} //facebook
			public string tw {get; set;} // twitter
			/// <summary>
			/// Read from IN_EVIDENZA as text, with an empty string when the column is NULL.
			/// </summary>
			public string inevidenza {get; set;}
			/// <summary>
			/// Foto1 to Foto5 come from FOTO1 to FOTO5 and are empty strings when no photo is
			/// stored.
			/// </summary>
			public string Foto1 {get; set;}
			public string Foto2 {get; set;}
			public string Foto3 {get; set;}
			public string Foto4 {get; set;}
			public string Foto5 {get; set;}

        /// <summary>
        /// Returns every point of sale whose CATEG_M equals idcateg, sorted by TITOLO, with all
        /// fields filled except distanza. The list is empty when nothing matches.
        /// </summary>
        public static List<PuntoVendita> getPVCategoria(int idcateg)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();

            SqliteCommand command = connection.CreateCommand();
            command.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', ifnull(LATITUDINE, 0) as 'latitudine', ifnull(LONGITUDINE, 0) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' FROM PUNTI_VENDITA WHERE CATEG_M =" + idcateg + " order by TITOLO";
            SqliteDataReader reader = command.ExecuteReader();

            System.Console.WriteLine("Reading data");

            while (reader.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader["ID"]);
				// These reads go by column position, not by name. In the SELECT, ID is 0, titolo
				// is 1 and so on, and tw is 13, which makes latitudine 14 and longitudine 15.
				// Inserting or moving a column before them would make these two lines read the
				// wrong values.
				pv.latitudine= reader.GetDouble(14);
				pv.longitudine = reader.GetDouble(15);
				pv.Foto1 = reader["Foto1"].ToString();
				pv.Foto2= reader["Foto2"].ToString();
				pv.Foto3 = reader["Foto3"].ToString();
				pv.Foto4 = reader["Foto4"].ToString();
				pv.Foto5 = reader["Foto5"].ToString();
				pv.inevidenza= reader["inevidenza"].ToString();
                pv.titolo = reader["titolo"].ToString();
                pv.testo = reader["testo"].ToString();
                pv.indirizzo = reader["indirizzo"].ToString();
                pv.numeroCivico = reader["numeroCivico"].ToString();
				pv.fb= reader["fb"].ToString();
				pv.tw= reader["tw"].ToString();
				pv.telefono = reader["telefono"].ToString();
				pv.fax = reader["fax"].ToString();
                pv.email = reader["email"].ToString();
                pv.sito = reader["sito"].ToString();
                pv.apertura = reader["apertura"].ToString();
                pv.logo = reader["logo"].ToString();
				// The WHERE clause keeps only rows whose CATEG_M equals idcateg, so the ifnull
				// empty string never reaches this conversion here.
				pv.idcateg = Convert.ToInt32(reader["idcateg"]);
              
                    Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;
        }


   
        /// <summary>
        /// Same filter as getPVCategoria, but rows are sorted by distance from (Lat, Long), nearest
        /// first, with TITOLO breaking ties. Lat and Long are put into the SQL as quoted text made
        /// by ToString() under the current culture, so distance receives them as strings.
        /// </summary>
        public static List<PuntoVendita> getPVCategoriaLatLon(int idcateg, double Lat, double Long)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', latitudine , longitudine ,ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza', distance(latitudine,longitudine,'" + Lat.ToString() + "','" + Long.ToString() + "') as Distanza FROM PUNTI_VENDITA WHERE CATEG_M =" + idcateg + " order by Distanza , TITOLO";




            SqliteDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader["ID"]);
                // latitudine and longitudine have no ifnull in this query, so a NULL reads as 0, as
                // it does in the others; distance gives NULL for it, read as 0 too.
                pv.latitudine = reader["latitudine"] is DBNull ? 0 : Convert.ToDouble(reader["latitudine"]);			
                pv.longitudine = reader["longitudine"] is DBNull ? 0 : Convert.ToDouble(reader["longitudine"]);
                pv.distanza = reader["Distanza"] is DBNull ? 0 : Convert.ToDouble(reader["Distanza"]);
                pv.Foto1 = reader["Foto1"].ToString();
                pv.Foto2 = reader["Foto2"].ToString();
                pv.Foto3 = reader["Foto3"].ToString();
                pv.Foto4 = reader["Foto4"].ToString();
                pv.Foto5 = reader["Foto5"].ToString();
                pv.inevidenza = reader["inevidenza"].ToString();
                pv.titolo = reader["titolo"].ToString();
                pv.testo = reader["testo"].ToString();
                pv.indirizzo = reader["indirizzo"].ToString();
                pv.numeroCivico = reader["numeroCivico"].ToString();
                pv.fb = reader["fb"].ToString();
                pv.tw= reader["tw"].ToString();
                pv.telefono = reader["telefono"].ToString();
                pv.fax = reader["fax"].ToString();
                pv.email = reader["email"].ToString();
                pv.sito = reader["sito"].ToString();
                pv.apertura = reader["apertura"].ToString();
                pv.logo = reader["logo"].ToString();
                // As in getPVCategoria, the category filter means CATEG_M is never NULL for the
                // rows returned.
                pv.idcateg = Convert.ToInt32(reader["idcateg"]);

                Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;
        }


       
        /// <summary>
        /// Lists favourites sorted by the title stored in PREFERITI, which is a copy taken by
        /// AddFavourite. Only ID, titolo, indirizzo and numeroCivico are filled. The inner join
        /// drops any favourite whose ID has no row left in PUNTI_VENDITA.
        /// </summary>
        public static List<PuntoVendita> Getpreferiti()
        {
            
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var preferiti = new List<PuntoVendita>();

            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "select Preferiti.ID,Preferiti.TITOLO,indirizzo,[NUMERO_CIVICO] as Numcivico FROM PREFERITI inner join punti_vendita on Preferiti.id=punti_vendita.ID  order by Preferiti.TITOLO";
            SqliteDataReader reader = command.ExecuteReader();

            System.Console.WriteLine("Reading data");

            while (reader.Read())
            {
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader["ID"]);
                pv.titolo = reader["titolo"].ToString();
                pv.indirizzo = reader["indirizzo"].ToString();
                // These columns are not wrapped in ifnull, but DBNull.ToString() returns an empty
                // string, so a NULL still reads as "".
                pv.numeroCivico = reader["Numcivico"].ToString();

                preferiti.Add(pv);
            }
            connection.Close();
            return preferiti;
        }

        /// <summary>
        /// Checks the instance's ID, so ID has to be set first, for example by LoadByID. On a new
        /// object it checks ID 0.
        /// </summary>
        public bool Ispreferito()
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();




            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "SELECT COUNT(id) FROM PREFERITI WHERE ID=" + ID;
            var o = command.ExecuteScalar();
            connection.Close();
            return Convert.ToInt32(o) > 0;
        }


        /// <summary>
        /// Copies ID and TITOLO from PUNTI_VENDITA into PREFERITI. If pid matches no point of sale,
        /// the SELECT yields no rows and nothing is inserted, yet the method still returns true.
        /// </summary>
        public static bool AddFavourite(int pid)
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "INSERT OR REPLACE INTO Preferiti( ID,TITOLO) Select ID,TITOLO FROM PUNTI_VENDITA where PUNTI_VENDITA.ID=" + pid;
            command.ExecuteNonQuery();
            connection.Close();
            return true;



        }

   

        /// <summary>
        /// Deleting an ID that is not a favourite has no effect.
        /// </summary>
        public static void DeleteFavourite(int pid)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "Delete from Preferiti where ID =" + pid;
            command.ExecuteNonQuery();
            connection.Close();
     

        }

        /// <summary>
        /// Fills this instance from the row with ID Mid. If no row matches, the loop never runs and
        /// every field keeps its earlier value. distanza is never set here.
        /// </summary>
        public void LoadByID(int Mid)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

 

            SqliteCommand command = connection.CreateCommand();
            command.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', cast(latitudine as REAL) as 'latitudine',cast(longitudine as REAL) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' FROM PUNTI_VENDITA WHERE ID =" + Mid;
            SqliteDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
 
                ID = Convert.ToInt32(reader["ID"]);
                // A NULL coordinate reads as 0, as in the list queries.
                latitudine = reader["latitudine"] is DBNull ? 0 : (double)reader["latitudine"];
                // The (double) unboxing casts work only because the query casts both columns to
                // REAL. An integer value would come back boxed as Int64 and the cast would throw.
                longitudine = reader["longitudine"] is DBNull ? 0 : (double)reader["longitudine"];
                idcateg = Convert.ToInt32(reader["idcateg"]);
                Foto1 = reader["Foto1"].ToString();
                Foto2 = reader["Foto2"].ToString();
                Foto3 = reader["Foto3"].ToString();
                Foto4 = reader["Foto4"].ToString();
                Foto5 = reader["Foto5"].ToString();
                inevidenza = reader["inevidenza"].ToString();
                titolo = reader["titolo"].ToString();
                testo = reader["testo"].ToString();
                indirizzo = reader["indirizzo"].ToString();
                numeroCivico = reader["numeroCivico"].ToString();
                fb = reader["fb"].ToString();
                tw = reader["tw"].ToString();
                telefono = reader["telefono"].ToString();
                fax = reader["fax"].ToString();
                email = reader["email"].ToString();
                sito = reader["sito"].ToString();
                apertura = reader["apertura"].ToString();
                logo = reader["logo"].ToString();

            }
            connection.Close();

        }

        /// <summary>
        /// Returns every point of sale with no category filter, sorted by distance from (Lat,
        /// Long), nearest first. The query gives no order for rows at equal distance.
        /// </summary>
        public static List<PuntoVendita> getPVLatLong(double Lat, double Long)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var Puntivendita = new List<PuntoVendita>();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = @"SELECT ID,ifnull(TITOLO,'') as 'titolo',  ifnull(CATEG_M,'') as 'idcateg',ifnull(TESTO, '') as 'testo', ifnull(INDIRIZZO,'') as 'indirizzo',ifnull([NUMERO_CIVICO], '') as 'numeroCivico',  ifnull(TELEFONO, '') as 'telefono', ifnull(FAX, '') as 'fax', ifnull(EMAIL, '') as 'email',ifnull(SITO, '') as 'sito', ifnull(APERTURA,'') as 'apertura', ifnull(LOGO,'') as 'logo', ifnull(FACEBOOK,'') as 'fb', ifnull(TWITTER,'') as 'tw', ifnull(LATITUDINE, 0) as 'latitudine', ifnull(LONGITUDINE, 0) as 'longitudine',ifnull(FOTO1, '') as 'Foto1',ifnull(FOTO2, '') as 'Foto2' ,ifnull(FOTO3, '')  as 'Foto3' ,ifnull(FOTO4, '')  as 'Foto4',ifnull(FOTO5, '') as 'Foto5', ifnull(IN_EVIDENZA, '')  as 'inevidenza' ,distance(LATITUDINE,LONGITUDINE,'" + Lat.ToString() + "','" + Long.ToString() + "') as Distanza FROM PUNTI_VENDITA order by Distanza ";


            SqliteDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
               
                PuntoVendita pv = new PuntoVendita();
                pv.ID = Convert.ToInt32(reader["ID"]);
                // ifnull turns a NULL CATEG_M into an empty string, which reads as no category (0).
                pv.idcateg = reader["idcateg"].ToString() == "" ? 0 : Convert.ToInt32(reader["idcateg"]);
                // ifnull(..., 0) in the query guarantees a value here, so unlike the Distanza read
                // no DBNull check is needed.
                pv.latitudine = Convert.ToDouble(reader["latitudine"]);
                pv.longitudine = Convert.ToDouble(reader["longitudine"]);
                pv.distanza = reader["Distanza"] is DBNull ? 0 : Convert.ToDouble(reader["Distanza"]);
                pv.Foto1 = reader["Foto1"].ToString();
                pv.Foto2 = reader["Foto2"].ToString();
                pv.Foto3 = reader["Foto3"].ToString();
                pv.Foto4 = reader["Foto4"].ToString();
                pv.Foto5 = reader["Foto5"].ToString();
                pv.inevidenza = reader["inevidenza"].ToString();
                pv.titolo = reader["titolo"].ToString();
                pv.testo = reader["testo"].ToString();
                pv.indirizzo = reader["indirizzo"].ToString();
                pv.numeroCivico = reader["numeroCivico"].ToString();
                pv.fb = reader["fb"].ToString();
                pv.tw = reader["tw"].ToString();
                pv.telefono = reader["telefono"].ToString();
                pv.fax = reader["fax"].ToString();
                pv.email = reader["email"].ToString();
                pv.sito = reader["sito"].ToString();
                pv.apertura = reader["apertura"].ToString();
                pv.logo = reader["logo"].ToString();
               

                Puntivendita.Add(pv);
            }
            connection.Close();
            return Puntivendita;

        }
				       

        /// <summary>
        /// Joins street and house number with one space. For example, indirizzo "Via Roma" and
        /// numeroCivico "5" give "Via Roma 5", and an empty number leaves a trailing space.
        /// </summary>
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
        /// Removes the favourite first so that PREFERITI keeps no entry for a deleted point of
        /// sale. The two deletes run on separate connections with no transaction around them, so a
        /// failure in the second leaves the favourite already removed.
        /// </summary>
        public static void DeletePV(int pid)
        {
            DeleteFavourite(pid);

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());

            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "Delete from PUNTI_VENDITA where ID=" + pid;
            command.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Adds the row, or replaces the whole row when ID already exists. VALUES has no column
        /// list, so the parameters must follow the column order of PUNTI_VENDITA. That order is not
        /// the order used by the SELECT queries above, for example inevidenza comes right after
        /// numeroCivico here.
        /// </summary>
        public static void InsertPV(PuntoVendita pv)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();


            SqliteCommand command = connection.CreateCommand();

            command.CommandText =

    "INSERT OR REPLACE into PUNTI_VENDITA VALUES (@ID, @titolo, @idcateg, @testo, @indirizzo, @numeroCivico, @inevidenza, @telefono, @fax, @email, @sito, @logo, @latitudine, @longitudine, @apertura, @fb, @tw, @Foto1, @Foto2, @Foto3, @Foto4, @Foto5)";
            command.Parameters.AddWithValue("@ID", pv.ID);
            command.Parameters.AddWithValue("@titolo", pv.titolo);
            command.Parameters.AddWithValue("@idcateg", pv.idcateg.ToString());
            command.Parameters.AddWithValue("@testo", pv.testo);
            command.Parameters.AddWithValue("@indirizzo", pv.indirizzo);
            // For the properties written with ?? "", a null is stored as empty text. titolo,
            // testo, indirizzo, inevidenza, logo and apertura are passed as they are.
            command.Parameters.AddWithValue("@numeroCivico", pv.numeroCivico ?? "");
            command.Parameters.AddWithValue("@inevidenza", pv.inevidenza);
            command.Parameters.AddWithValue("@telefono", pv.telefono ?? "");
            command.Parameters.AddWithValue("@fax", pv.fax ?? "");
            command.Parameters.AddWithValue("@email", pv.email ?? "");
            command.Parameters.AddWithValue("@sito", pv.sito ?? "");
            command.Parameters.AddWithValue("@logo", pv.logo);
            command.Parameters.AddWithValue("@latitudine", pv.latitudine);
            command.Parameters.AddWithValue("@longitudine", pv.longitudine);
            command.Parameters.AddWithValue("@apertura", pv.apertura);
            command.Parameters.AddWithValue("@fb", pv.fb ?? "");
            command.Parameters.AddWithValue("@tw", pv.tw ?? "");
            command.Parameters.AddWithValue("@Foto1", pv.Foto1 ?? "");
            command.Parameters.AddWithValue("@Foto2", pv.Foto2 ?? "");
            command.Parameters.AddWithValue("@Foto3", pv.Foto3 ?? "");
            command.Parameters.AddWithValue("@Foto4", pv.Foto4 ?? "");
            command.Parameters.AddWithValue("@Foto5", pv.Foto5 ?? "");




            command.ExecuteNonQuery();
             



            connection.Close();



        }

    }//end class

}//end
