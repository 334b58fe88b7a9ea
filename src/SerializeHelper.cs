using System;
using System.IO;
using System.Runtime.Serialization;

namespace CalnoNix
{
    /// <summary>
    /// Because the saved types are [Serializable] without data contracts, every field is written,
    /// including property backing fields. Renaming a field or property therefore changes the file
    /// layout.
    /// </summary>
    class SerializeHelper
    {
        public static void Serialize<T>(T o, string filePath)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            // FileMode.Create empties an existing file before anything is written.
            using (Stream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                serializer.WriteObject(fileStream, o); //序列化对象
                fileStream.Flush();
                fileStream.Close(); 
            }
        }

        /// <summary>
        /// Like Serialize, this passes errors on to the caller. The Init methods catch them and
        /// fall back to defaults; the Save methods report them.
        /// </summary>
        public static T DeSerialize<T>(string filePath)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (Stream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                T obj = (T)serializer.ReadObject(fileStream);
                fileStream.Flush();
                fileStream.Close();
                return obj;
            }
        }
    }
}
