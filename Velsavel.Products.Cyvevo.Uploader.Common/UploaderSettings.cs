/*
 * Resolves the uploader's folders. AppInstallPath looks up an InstallPath registry value, first in
 * the current-user key and then in the 32-bit machine key. If neither key has a value, it falls
 * back to a folder under Program Files (x86), and it always returns a full path. UpdatesFolder
 * sits under the shared Documents folder, and CheckFolders creates it if it does not exist.
 */
namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    using System;
    using System.IO;
    using Microsoft.Win32;

    public class UploaderSettings
    {
        /// <summary>
        /// A plain stored value, set by callers; it is separate from AppInstallPath's registry
        /// lookup.
        /// </summary>
        public static string InstallPath
        {
            get;            
            set;
        }

        public static string AppInstallPath
        {
            get
            {
                string value = null;

                try
                {
                    if(value == null)
                    value = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Dralanor Instruments\\Cyvevo Uploader",
                        "InstallPath", null);

                    if(value == null)
                        value = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Dralanor Instruments\\Cyvevo Uploader",
                        "InstallPath", null);
                }
                catch { }

               if(value == null)
                    value = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
                        "Dralanor Instruments",
                        "Cyvevo Uploader");

                if(value != null)
                    value = Path.GetFullPath(value);

                return value;
            }
        }

        public static string UpdatesFolder
        {
            get {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
            "Dralanor Instruments\\Cyvevo Uploader\\Updates");
            }

        }
        public static void CheckFolders(bool scanforexistingconfigs = true)
        {  
            
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);                                    
            
            if(!Directory.Exists(UploaderSettings.UpdatesFolder))
                        Directory.CreateDirectory(UploaderSettings.UpdatesFolder);

            
        }
    }
}
