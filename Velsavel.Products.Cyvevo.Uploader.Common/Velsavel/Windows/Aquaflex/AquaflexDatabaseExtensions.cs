/*
 * Keeps the Aquaflex database file path in static state shared across the process and builds a Jet
 * OLEDB connection string from it on each read. Setting the property raises
 * OnAquaflexDatabaseFilePathChange, while SetAquaflexDatabaseFile changes the path silently.
 */
namespace Velsavel.Windows.Aquaflex
{
    #region Locations

    #region AquaflexDatabaseExtensions
    public static class AquaflexDatabaseExtensions
    {
        private static string _databaseFile = "";

        public static string AquaflexDatabaseFile
        {
            get { return _databaseFile; }
            set
            {
                // The event passes the new path first and the old one second, and it fires even
                // when the value is unchanged.
                string _oldFile = _databaseFile;
                _databaseFile = value;
                if( OnAquaflexDatabaseFilePathChange != null)
                    OnAquaflexDatabaseFilePathChange(_databaseFile, _oldFile);
            }
        }

        public static string AquaflexDatabaseConnectionString
        {
            get
            {
                // The path is read at each get, so the string always reflects the latest file; the
                // path is empty until it is set.
                return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="""+_databaseFile+"\";" +
                @";Persist Security Info=True;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER";
            }
        }

        public static void SetAquaflexDatabaseFile(string value) { _databaseFile = value; }

        public static event AquaflexDatabaseFilePathChanged OnAquaflexDatabaseFilePathChange;
    }

    #endregion

    #endregion
}
