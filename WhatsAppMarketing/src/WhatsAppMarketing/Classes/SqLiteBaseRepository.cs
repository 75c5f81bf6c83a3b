/*
 * Every call opens its own connection through OpenConnection, which first creates the folder and
 * the table when they are missing, so ReadData and AddSession work even on a new file without a
 * separate setup step. Each connection is disposed when the call ends. A session is stored with
 * its given name and a generated id.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace WhatsAppMarketing.Classes
{
    // The stored WhatsApp sessions, in a SQLite file in the user's documents folder.
    public class SqLiteBaseRepository
    {
        /// <summary>
        /// Recomputed on each access, under the Personal (documents) special folder.
        /// </summary>
        public static string DbFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs", "sessions.sqlite");

        private static SQLiteConnection OpenConnection()
        {
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
            var connection = new SQLiteConnection("Data Source=" + DbFile);
            connection.Open();
            // IF NOT EXISTS lets this run on every open without failing once the table exists.
            using (var command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Sessions (Id INTEGER PRIMARY KEY AUTOINCREMENT, sessionName TEXT NOT NULL, sesionId TEXT NOT NULL)", connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>
        /// With newestFirst set the query ends in ORDER BY Id DESC, and because Id autoincrements,
        /// the most recently added session comes first.
        /// </summary>
        public DataTable ReadData(bool newestFirst)
        {
            using (var connection = OpenConnection())
            using (var command = new SQLiteCommand("SELECT Id, sessionName, sesionId FROM Sessions ORDER BY Id" + (newestFirst ? " DESC" : ""), connection))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable();
                // Load reads every row before the reader and connection are disposed, so the table
                // can still be used after return.
                table.Load(reader);
                return table;
            }
        }

        /// <summary>
        /// Names are not unique, and each row gets a fresh GUID written as 32 hex digits without
        /// hyphens.
        /// </summary>
        public void AddSession(string sessionName)
        {
            using (var connection = OpenConnection())
            using (var command = new SQLiteCommand("INSERT INTO Sessions (sessionName, sesionId) VALUES (@sessionName, @sesionId)", connection))
            {
                command.Parameters.AddWithValue("@sessionName", sessionName);
                command.Parameters.AddWithValue("@sesionId", Guid.NewGuid().ToString("N"));
                command.ExecuteNonQuery();
            }
        }
    }
}
