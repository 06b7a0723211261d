/*
 * Tells UpdateDownloadCompleted handlers whether an installer was saved, and its path.
 */
namespace Velsavel.Updater
{
    public class UpdateDownloadEventArgs
    {
        public string FilePath { get; set; }
        public bool FileReceived { get; set; }
    }
}
