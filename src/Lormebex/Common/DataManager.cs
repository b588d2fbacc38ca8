using System;
using System.Collections;
using System.IO;
using System.Configuration;
using Mono.Data.Sqlite;

namespace Lormebex.Common
{
	/// <summary>
	/// Baza danych programu (SQLite); plik bazy podaje ustawienie "BazaDanych" w pliku .config programu,
	/// względem katalogu programu.
	/// </summary>
	public class DataManager
	{
		private static DataManager instance;
		private string connectionString;

		private DataManager(string file)
		{
			connectionString = "Data Source=" + file;
		}

		public static DataManager Instance
		{
			get
			{
				if(instance == null)
					instance = new DataManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
						ConfigurationManager.AppSettings["BazaDanych"]));
				return instance;
			}
		}

		/// <summary>
		/// SELECT columns FROM tables WHERE where[i] = values[i] ORDER BY orderby; każdy wiersz to object[].
		/// Wartości są wyrażeniami SQL: liczbą albo nazwą kolumny.
		/// </summary>
		public ArrayList LoadRows(string tables, string[] columns, string[] where, string[] values, string orderby)
		{
			string sql = "SELECT " + string.Join(", ", columns) + " FROM " + tables;
			for(int i = 0; i < where.Length; ++i)
				sql += (i == 0 ? " WHERE " : " AND ") + where[i] + " = " + values[i];
			if(orderby != null && orderby.Length > 0)
				sql += " ORDER BY " + orderby;

			ArrayList rows = new ArrayList();
			using(SqliteConnection connection = new SqliteConnection(connectionString))
			{
				connection.Open();
				using(SqliteCommand command = new SqliteCommand(sql, connection))
				using(SqliteDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						object[] row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows.Add(row);
					}
				}
			}
			return rows;
		}
	}
}
