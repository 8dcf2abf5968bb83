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
            SqliteCommand readerreadc = conn.CreateCommand();
            readerreadc.CommandText = "SELECT ID,Descrizione, IFNULL(Icone,'') as Icone,Push FROM Categorie where ID_padre = @idpadre and ID not in (1,2) order by [Descrizione]";
            readerreadc.Parameters.AddWithValue("@idpadre", idpadre.ToString());
 
            SqliteDataReader readerc = readerreadc.ExecuteReader();
            while (readerc.Read())
            {
                Categoria c = new Categoria();
                c.ID = Convert.ToInt32(readerc["ID"]);
                c.Desc = readerc["Descrizione"].ToString();
                c.Icona = readerc["Icone"].ToString();
                Categorie.Add(c);
            }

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
			
			
			string updatetestsql = "update categorie set descrizione='Architetti Geometri Ingegneri' where id=34";
    				SqliteCommand readerupdate = conn.CreateCommand();
    				readerupdate.CommandText = updatetestsql;
    				readerupdate.ExecuteNonQuery();
			
			
            conn.Close();
		}
		
		public void LoadById (int idcateg)
        {
            var conn = new SqliteConnection("Data Source="+AppDelegate.getDbPath());

            conn.Open();
            var Categorie = new List<Categoria>();
            SqliteCommand readerreadc = conn.CreateCommand();
            readerreadc.CommandText = "SELECT ID,Descrizione, IFNULL(Icone,'') as Icone,Push FROM Categorie where ID = @idcateg ";
            readerreadc.Parameters.AddWithValue("@idcateg", idcateg.ToString());
 
            SqliteDataReader readerc = readerreadc.ExecuteReader();
            while (readerc.Read())
            {
                ID = Convert.ToInt32(readerc["ID"]);
                Desc = readerc["Descrizione"].ToString();
                Icona = readerc["Icone"].ToString();
                
            }
            conn.Close();
        }
		
		
	}
}
