/*
 * Reads categories from the Categorie table of the app database and sets a fixed description on
 * one row. Each method opens its own connection from AppDelegate.getDbPath and closes it before
 * returning.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace QuaraNix
{
	public class Categoria
	{
		public int ID { get; set; }

        public string Desc { get; set; }

        public string Icona { get; set; }

        public int numPDV { get; set; }
		/// <summary>
        /// Restituisce la lista delle categorie figlie di IDCat. Se IDCat è 0 restituisce la lista delle Cartelle.
        /// </summary>
        /// <param name="idpadre">ID da cui partire, è il codice della CARTELLE - W, O o M, nun è un IDCAT, specificato dalle globals</param>
        /// <remarks></remarks>
        /// 
        /// 
        public static List<Categoria> getCategorie(int idpadre)
        {
            var conn = new SqliteConnection("Data Source="+AppDelegate.getDbPath());

            conn.Open();
            var Categorie = new List<Categoria>();
            SqliteCommand command = conn.CreateCommand();
            // IDs 1 and 2 are excluded at every level; at level 0 they are added back below as
            // fixed entries.
            command.CommandText = "SELECT ID,Descrizione, IFNULL(Icone,'') as Icone,Push FROM Categorie where ID_padre = @idpadre and ID not in (1,2) order by [Descrizione]";
            command.Parameters.AddWithValue("@idpadre", idpadre.ToString());
 
            SqliteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                Categoria c = new Categoria();
                c.ID = Convert.ToInt32(reader["ID"]);
                c.Desc = reader["Descrizione"].ToString();
                c.Icona = reader["Icone"].ToString();
                Categorie.Add(c);
            }

            // Inserting Promozioni and then Preferiti at index 0 leaves Preferiti first,
            // Promozioni second, then the database rows sorted by description.
            if (idpadre == 0)
            {

                Categoria cprom = new Categoria();
                cprom.ID = 2;
                cprom.Desc = "Promozioni";
                cprom.Icona = "promozioni.png";
                Categorie.Insert(0, cprom);

                Categoria cfav = new Categoria();
                cfav.ID = 1;
                cfav.Desc = "Preferiti";
                cfav.Icona = "preferiti.png";
                Categorie.Insert(0, cfav);
            }
			
			
			
            conn.Close();
            return Categorie;
        }
		
		public static void aggiornaarchitetti()
		{
            var conn = new SqliteConnection("Data Source="+AppDelegate.getDbPath());

            conn.Open();
			
			
    				SqliteCommand command = conn.CreateCommand();
    				// Sets a fixed description on row 34 each time it runs; Aggiornadati calls it
    				// on every refresh.
    				command.CommandText = "update categorie set descrizione='Architetti Geometri Ingegneri' where id=34";
    				command.ExecuteNonQuery();
			
			
            conn.Close();
		}
		
		public void LoadById (int idcateg)
        {
            var conn = new SqliteConnection("Data Source="+AppDelegate.getDbPath());

            conn.Open();
            SqliteCommand command = conn.CreateCommand();
            command.CommandText = "SELECT ID,Descrizione, IFNULL(Icone,'') as Icone,Push FROM Categorie where ID = @idcateg ";
            command.Parameters.AddWithValue("@idcateg", idcateg.ToString());
 
            SqliteDataReader reader = command.ExecuteReader();
            // If no row matches, the object keeps its previous values; if several rows match, the
            // last one wins.
            while (reader.Read())
            {
                ID = Convert.ToInt32(reader["ID"]);
                Desc = reader["Descrizione"].ToString();
                Icona = reader["Icone"].ToString();
                
            }
            conn.Close();
        }
		
		
	}
}
