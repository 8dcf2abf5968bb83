/*
 * Stores app notifications in a SQLite table named NOTIFICHE, in the database file at
 * AppDelegate.getDbPath(), and opens and closes a new connection on each call.
 * checktabellanotifiche creates the table if it is absent, so it must run before the other methods
 * can query it. InsertNotifica adds a row as unread (Letta 0), getNotifica returns the oldest
 * unread row, and setLetta sets that row's flag to 1 so the next getNotifica call moves on to the
 * following row.
 */
using System;
using Mono.Data.Sqlite;


namespace QuaraNix
{
	public class Notifiche
	{
		public int ID { get; set; }  
        public string Notifica { get; set; }  
        public DateTime Dataricezione { get; set; }
        public Boolean letta { get; set; }


        public static void checktabellanotifiche()
        {

            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            SqliteCommand command = connection.CreateCommand();
            // ID is assigned by AUTOINCREMENT. SQLite keeps BOOLEAN as a number, so the 0 and 1
            // used by the other methods are the unread and read values.
            command.CommandText = "CREATE TABLE IF NOT EXISTS NOTIFICHE (ID INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL , Notifica TEXT NOT NULL, Dataricezione DATETIME ,Letta BOOLEAN);";
            
            command.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Returns null when no row has Letta=0. LIMIT 1 means the loop fills at most one object.
        /// Only ID and Notifica are set; Dataricezione and letta keep their default values.
        /// </summary>
        public static Notifiche getNotifica()
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();
            Notifiche Not = null;
            
            var command = connection.CreateCommand();
            command.CommandText = @"SELECT *
                                    from notifiche
                                    where Letta=0
                                    order by Dataricezione asc
                                    LIMIT 1";
                                  
                                 

            var reader = command.ExecuteReader();
            while (reader.Read())
            {
               Not = new Notifiche();
               Not.ID = Convert.ToInt32(reader["ID"]);
               Not.Notifica= reader["Notifica"].ToString();
               
            }


            connection.Close();
            return Not;
        }

        /// <summary>
        /// Marks the row with the given id as read. An id that matches no row changes nothing.
        /// </summary>
        public static void setLetta(int id)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var command = connection.CreateCommand();


            command.CommandText = "Update Notifiche set letta = 1 where id=" + id.ToString();
            command.ExecuteNonQuery();

            connection.Close();

        }

        /// <summary>
        /// No ID is supplied, so each call gets a fresh AUTOINCREMENT ID and adds a new unread row.
        /// Quotes are doubled, so the text l'app goes into the SQL literal as 'l''app'. A null
        /// Notifica throws on Replace. The date is written as yyyy-MM-dd with no time, so
        /// getNotifica's text ordering puts older days first. Rows from the same day come back in
        /// no order the query fixes.
        /// </summary>
        public static void InsertNotifica(Notifiche n)
        {
            var connection = new SqliteConnection("Data Source=" + AppDelegate.getDbPath());
            connection.Open();

            var command = connection.CreateCommand();

            command.CommandText =
            String.Format("INSERT or REPLACE into Notifiche (notifica,Dataricezione,letta) VALUES ('{0}', '{1}' , 0);", n.Notifica.Replace("'","''"), n.Dataricezione.ToString("yyyy-MM-dd"));


            command.ExecuteNonQuery();
            connection.Close();
        }
    }
}
