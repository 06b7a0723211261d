/*
 * Carries an update check's result to UpdateCheckCompleted handlers: application, both versions,
 * and whether newer exists.
 */
namespace Velsavel.Updater
{
    public class UpdateCheckEventArgs
    {
        public string ApplicationName {get;set;}
        public string CurrentVersion { get; set; }
        public string NewVersion { get; set; }
        public bool UpdateAvailable { get; set; }
    }
}
