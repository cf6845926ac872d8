/*
 * Sets IsActive to 0 for a session's ActiveSession rows in the database named by the "CeaseFire"
 * connection string, using a new connection for each call.
 */
using System.Configuration;
using Mono.Data.Sqlite;

namespace CeaseFireLibrary {
    public static class TransactionManager {

        public static void UpdateActiveSessionBySessionID(string sessionID)
        {
            using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["CeaseFire"].ConnectionString))
            using (SqliteCommand command = new SqliteCommand("UPDATE ActiveSession SET IsActive = 0 WHERE SessionID = @SessionID", connection))
            {
                // The ID is bound as a parameter, not spliced into the SQL; an unknown ID matches
                // no rows and the update changes nothing without raising an error.
                command.Parameters.AddWithValue("@SessionID", sessionID);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
