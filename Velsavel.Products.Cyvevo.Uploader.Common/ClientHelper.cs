/*
 * Static file helpers that find the executing assembly's directory, read a file's length, and
 * write an object graph to a file with BinaryFormatter and read it back.
 */
namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using Velsavel.Windows.Aquaflex;
    using System.Reflection;

    public static class ClientHelper
    {
        public static string GetCurrentDirectory()
        {
            return new FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName;
        }

        public static long GetFileSize(string filePath)
        {
            // FileShare.ReadWrite lets the size be read while another process has the file open
            // for writing.
            using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                long returnValue = fs.Length;
                fs.Close();
                return returnValue;
            }
        }

        public static void SerializeObjectToFile(object obj, string filePath)
        {
            // FileMode.Create overwrites an existing file, so the previous contents are replaced.
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                BinaryFormatter b = new BinaryFormatter();
                // BinaryFormatter needs obj to be marked [Serializable]; fields marked
                // NonSerialized, such as those in AquaflexSensorList, are not written.
                b.Serialize(fs, obj);
                fs.Flush();

            }
        }

        public static object DeserializeObjectFromFile(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter b = new BinaryFormatter();
                // Returns an untyped object that the caller must cast back to the type that was
                // written.
                return b.Deserialize(fs);
            }
        }


    }
}
