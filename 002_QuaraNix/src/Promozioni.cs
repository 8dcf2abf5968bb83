using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace QuaraNix
{
	public class JsonPromozione
	{
		public string id;
		public string immagine;
		public string idPuntoVendita;
		public string testo;
		public string titolo;
		public string dataInizio;
		public string dataFine;

		public JsonPromozione ()
		{
		}
	}

	/// <summary>
	/// One promotion row from PROMOZIONI, with the title of its shop. Dates are stored as
	/// yyyy-MM-dd HH:mm:ss text, so they compare in date order.
	/// </summary>
	public class Promozioni
	{
		public int ID { get; set; }
		public string Immagine { get; set; }
		public int numPDV { get; set; }
		public string testo { get; set; }
		public string titolo { get; set; }
		public DateTime datainizio { get; set; }
		public DateTime datafine { get; set; }
		public string titoloPuntov { get; set; }

		const string formato = "yyyy-MM-dd HH:mm:ss";

		static SqliteConnection Apri ()
		{
			var connection = new SqliteConnection ("Data Source=" + AppDelegate.getDbPath ());
			connection.Open ();
			return connection;
		}

		static void Esegui (string sql, params object[] valori)
		{
			using (var connection = Apri ()) {
				SqliteCommand c = connection.CreateCommand ();
				c.CommandText = sql;
				for (int i = 0; i < valori.Length; i++)
					c.Parameters.AddWithValue ("@p" + i, valori [i]);
				c.ExecuteNonQuery ();
			}
		}

		/// <summary>
		/// The date of the last successful refresh; before the first one, 1 January 2000, so the
		/// first refresh asks for everything.
		/// </summary>
		public static DateTime LastUpdate ()
		{
			using (var connection = Apri ()) {
				SqliteCommand c = connection.CreateCommand ();
				c.CommandText = "SELECT DATA FROM AGGIORNAMENTO WHERE ID = 1";
				var o = c.ExecuteScalar ();
				return o == null || o is DBNull ? new DateTime (2000, 1, 1) : Convert.ToDateTime (o);
			}
		}

		/// <summary>
		/// Stores now as the date of the last successful refresh.
		/// </summary>
		public static void updatedataUltmAgg ()
		{
			Esegui ("INSERT OR REPLACE INTO AGGIORNAMENTO (ID, DATA) VALUES (1, @p0)", DateTime.Now.ToString (formato));
		}

		/// <summary>
		/// REPLACE overwrites a promotion sent again with the same ID.
		/// </summary>
		public static void InsertPromo (Promozioni p)
		{
			Esegui ("INSERT OR REPLACE INTO PROMOZIONI (ID, IMMAGINE, ID_PUNTO_VENDITA, TESTO, TITOLO, DATA_INIZIO, DATA_FINE) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
				p.ID, p.Immagine ?? "", p.numPDV, p.testo ?? "", p.titolo ?? "", p.datainizio.ToString (formato), p.datafine.ToString (formato));
		}

		/// <summary>
		/// Copies each shop's current title into its promotions.
		/// </summary>
		public static void Aggiornvecchiepromo ()
		{
			Esegui ("UPDATE PROMOZIONI SET TITOLO_PUNTO_VENDITA = (SELECT TITOLO FROM PUNTI_VENDITA WHERE PUNTI_VENDITA.ID = PROMOZIONI.ID_PUNTO_VENDITA) WHERE ID_PUNTO_VENDITA IN (SELECT ID FROM PUNTI_VENDITA)");
		}

		/// <summary>
		/// Removes the promotions whose end date has passed.
		/// </summary>
		public static void DeletePromoScadute ()
		{
			Esegui ("DELETE FROM PROMOZIONI WHERE DATA_FINE < @p0", DateTime.Now.ToString (formato));
		}

		const string colonne = "ID, ifnull(IMMAGINE,'') as IMMAGINE, ID_PUNTO_VENDITA, ifnull(TESTO,'') as TESTO, ifnull(TITOLO,'') as TITOLO, DATA_INIZIO, DATA_FINE, ifnull(TITOLO_PUNTO_VENDITA,'') as TITOLO_PUNTO_VENDITA";

		void Leggi (SqliteDataReader r)
		{
			ID = Convert.ToInt32 (r ["ID"]);
			Immagine = r ["IMMAGINE"].ToString ();
			numPDV = Convert.ToInt32 (r ["ID_PUNTO_VENDITA"]);
			testo = r ["TESTO"].ToString ();
			titolo = r ["TITOLO"].ToString ();
			datainizio = Convert.ToDateTime (r ["DATA_INIZIO"]);
			datafine = Convert.ToDateTime (r ["DATA_FINE"]);
			titoloPuntov = r ["TITOLO_PUNTO_VENDITA"].ToString ();
		}

		/// <summary>
		/// The promotions running now, those that end first first.
		/// </summary>
		public static List<Promozioni> getPromozioni ()
		{
			var lista = new List<Promozioni> ();
			using (var connection = Apri ()) {
				SqliteCommand c = connection.CreateCommand ();
				c.CommandText = "SELECT " + colonne + " FROM PROMOZIONI WHERE DATA_INIZIO <= @adesso AND DATA_FINE >= @adesso ORDER BY DATA_FINE, TITOLO";
				c.Parameters.AddWithValue ("@adesso", DateTime.Now.ToString (formato));
				using (var r = c.ExecuteReader ())
					while (r.Read ()) {
						var p = new Promozioni ();
						p.Leggi (r);
						lista.Add (p);
					}
			}
			return lista;
		}

		/// <summary>
		/// Fills this instance from the row with that ID; without one, the fields stay as they are.
		/// </summary>
		public void LoadByID (int id)
		{
			using (var connection = Apri ()) {
				SqliteCommand c = connection.CreateCommand ();
				c.CommandText = "SELECT " + colonne + " FROM PROMOZIONI WHERE ID = @id";
				c.Parameters.AddWithValue ("@id", id);
				using (var r = c.ExecuteReader ())
					while (r.Read ())
						Leggi (r);
			}
		}
	}
}
