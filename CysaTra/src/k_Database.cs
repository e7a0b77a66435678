/*
 * Keeps a SQLite record of clients, keyed by an integer IP hash, with their last ping time, plus a
 * log that is trimmed to the last 24 hours on each write. Every command runs on one shared static
 * connection, under one static lock. The lock is re-entrant, so the nested locking in these
 * methods does not deadlock. The database file sits under an install directory read from the
 * registry, and its tables are created on the first open of a new file. Instances carry one
 * client's hash, and GetClientsOverdue uses the shared timeout to find clients whose last ping is
 * too old.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Win32;

using System.Data.SQLite;

public class k_Database
{
	/// <summary>
	/// Identifies the client row that the instance methods read and write.
	/// </summary>
	private int mi_IPHash;

    private static object mk_Locker = new object();

    /// <summary>
    /// Shared by all instances. It starts at 15 minutes, and every constructor call replaces it.
    /// </summary>
    private static TimeSpan mk_ClientTimeout = new TimeSpan(0, 15, 0);

    private static SQLiteConnection mk_Connection = null;

    /// <summary>
    /// Opens the connection on first use and reuses it afterwards. It stays null when the registry
    /// value is empty.
    /// </summary>
    public static SQLiteConnection Connection
    {
        get
        {
            if (mk_Connection == null)
            {

			    RegistryKey NePaGaRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRALEVIO\\SiteCafe");
			    //Connection-String für Datenbank
			    string ls_NePaGaInstallDir = NePaGaRegKey.GetValue("NePaGaInstallDir") as string;
			    NePaGaRegKey.Close();
			    if (!string.IsNullOrEmpty(ls_NePaGaInstallDir))  //Wenn KEY da ist
			    {
                    string databasePath = string.Format(@"{0}\Config\Config\CurrentSiteCafeUser.db", ls_NePaGaInstallDir);
                    // The file's existence is checked before Open, since opening a SQLite file
                    // creates it and would hide that it is new.
                    bool dbHasToBeCreated = !System.IO.File.Exists(databasePath);

                    // Establish the connection to the database.
                    mk_Connection = new SQLiteConnection(string.Format("Data Source={0}", databasePath));
                    mk_Connection.Open();

                    // Create the database tables if they don't exist yet.
                    if (dbHasToBeCreated)
                    {
                        ExecuteSQLNonQuery("CREATE TABLE [Clients] ([Idx] [int] IDENTITY(1,1) NOT NULL, [IPHash] [int] NOT NULL, [LastPing] [datetime] NOT NULL)",
                            mk_Connection);
                        ExecuteSQLNonQuery("CREATE TABLE [Log] ([Idx] [int] IDENTITY(1,1) NOT NULL, [LastTime] [datetime] NOT NULL, [Description] [ntext] NULL)",
                            mk_Connection);
                    }
                }
            }
            return mk_Connection;
        }
    }

	public k_Database(int ai_IPHash)
	{
        // Sets the static timeout from the configured number of seconds, so constructing any
        // instance changes the cut-off that GetClientsOverdue uses for everyone.
        mk_ClientTimeout = new TimeSpan(0, 0, k_Config.Instance.ClientTimeout);
		mi_IPHash = ai_IPHash;
	}

	/// <summary>
	/// Inserts the entry with the current time, then deletes entries older than 24 hours, so the
	/// table holds about one day of log.
	/// </summary>
	public static void Log(string as_Description)
    {
        lock (mk_Locker)
        {
            using (SQLiteCommand command = Connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO [Log] VALUES('', @DescTime, @Description)";
                command.Parameters.AddWithValue("@Description", String.Format("Client (timeout:{1}): {0}", as_Description, mk_ClientTimeout));
                command.Parameters.AddWithValue("@DescTime", DateTime.Now);
                command.ExecuteNonQuery();
            }

            using (SQLiteCommand deleteCommand = Connection.CreateCommand())
            {
                deleteCommand.CommandText = "DELETE FROM [Log] WHERE LastTime < @LastTime";
                deleteCommand.Parameters.AddWithValue("@LastTime", DateTime.Now.Subtract(new TimeSpan(24, 0, 0)));
                deleteCommand.ExecuteNonQuery();
            }
        }
    }

    private void LogIntern(string as_Description)
    {
        Log(String.Format("Client (timeout:{2}): {0}, Log: {1}", mi_IPHash, as_Description, mk_ClientTimeout));
    }

    public static void ExecuteSQLNonQuery(string as_SQLCommand)
    {
        lock (mk_Locker)
        {
            ExecuteSQLNonQuery(as_SQLCommand, Connection);
        }
    }

    public static void ExecuteSQLNonQuery(string as_SQLCommand, SQLiteConnection ak_Connection)
	{
        lock (mk_Locker)
        {
            using (SQLiteCommand command = new SQLiteCommand(ak_Connection))
            {
                command.CommandText = as_SQLCommand;
                command.ExecuteNonQuery();
            }
        }
	}

	/// <summary>
	/// Inserts a row for this hash if none exists, and otherwise sets LastPing to now. The reader
	/// stays open while the second command runs on the same connection.
	/// </summary>
	public void CheckOrUpdateClient()
	{   LogIntern(String.Format("CheckOrUpdateClient()"));

        lock (mk_Locker)
        {
            using (SQLiteCommand clientCommand = Connection.CreateCommand())
            {
                clientCommand.CommandText = "SELECT * FROM [Clients] WHERE IPHash = @Ip";
                clientCommand.Parameters.AddWithValue("@Ip", mi_IPHash);
                using (SQLiteDataReader reader = clientCommand.ExecuteReader())
                {
                    using (SQLiteCommand command = Connection.CreateCommand())
                    {
                        if (!reader.HasRows)
                        {
                            command.CommandText = "INSERT INTO [Clients] VALUES('', @Ip, @Date)";
                            command.Parameters.AddWithValue("@Ip", mi_IPHash);
                            command.Parameters.AddWithValue("@Date", DateTime.Now);
                        }
                        else
                        {
                            command.CommandText = "UPDATE [Clients] SET LastPing = @Date WHERE IPHash = @Ip";
                            command.Parameters.AddWithValue("@Date", DateTime.Now);
                            command.Parameters.AddWithValue("@Ip", mi_IPHash);
                        }
                        command.ExecuteNonQuery();
                    }
                }
            }
	}
	}

	public void DeleteClient()
	{   LogIntern(String.Format("DeleteClient()"));

        lock (mk_Locker)
        {
            using (SQLiteCommand command = Connection.CreateCommand())
            {
                command.CommandText = "DELETE FROM [Clients] WHERE IPHash = @Ip";
                command.Parameters.AddWithValue("@Ip", mi_IPHash);
                command.ExecuteNonQuery();
            }
        }
	}

	/// <summary>
	/// Returns the hashes whose LastPing is older than now minus the timeout. For example, with a
	/// 15-minute timeout at 10:30, clients last pinged before 10:15 are returned. Each hash is
	/// logged after the query, and an empty list means none are overdue.
	/// </summary>
	public static List<int> GetClientsOverdue()
	{// Know time now
		DateTime Now = DateTime.Now;

		// Clients Overdue
		List<int> Clients = new List<int>();

        lock (mk_Locker)
        {
            using (SQLiteCommand command = Connection.CreateCommand())
            {
                command.CommandText = "SELECT IPHash FROM [Clients] WHERE LastPing < @LastPing";
                command.Parameters.AddWithValue("@LastPing", Now.Subtract(mk_ClientTimeout));

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            Clients.Add(reader.GetInt32(0));
                        }
                    }
                }
            }
        }
        foreach (int client in Clients)
        {
            Log(String.Format("Clients overdue: {0}", client));
        }
		return Clients;
	}

}
