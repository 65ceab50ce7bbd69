using System.Collections;

namespace MsAccessToMySQL
{
    /// <summary>
    /// Values shared between the windows.
    /// </summary>
    public static class connection_check
    {
        public static string MsAccesss_db = string.Empty;
        public static string MsAccesss_db_pass = string.Empty;
        public static string MsAccesss_database_name = string.Empty;
        public static string MsAccesss_database_name_extension = string.Empty;
        public static string mysqlport = "3306";
        // Set to 1 by the work that a please-wait dialog waits for; the dialog sets it back to 0.
        public static int plz_wait_properties;
        public static int total_views;
        public static ArrayList selected_views = new ArrayList();
        public static int message_value;
        public static int st_properties;
    }
}
