using System.Data.SQLite;
using System.IO;
using System.Text;

namespace Portal.Tests
{
    /// <summary>
    /// Reads the portal's log (the Log table of its SQLite file), where the driver stand-in records
    /// every address it allows or blocks.
    /// </summary>
    public static class k_PortalLog
    {
        public static string Read(k_Portal ak_Portal)
        {
            StringBuilder lk_Log = new StringBuilder();
            string ls_File = Path.Combine(ak_Portal.ms_Out, "run", "NePaGa", "Config", "Config", "CurrentSiteCafeUser.db");
            using (SQLiteConnection lk_Connection = new SQLiteConnection("Data Source=" + ls_File))
            {
                lk_Connection.Open();
                using (SQLiteCommand lk_Command = new SQLiteCommand("SELECT Description FROM [Log]", lk_Connection))
                using (SQLiteDataReader lk_Reader = lk_Command.ExecuteReader())
                    while (lk_Reader.Read())
                        lk_Log.AppendLine(lk_Reader.GetString(0));
            }
            return lk_Log.ToString();
        }
    }
}
