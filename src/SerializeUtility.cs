using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace GartaZa
{
    /// <summary>
    /// Turns objects into XML text and back, and reads and writes that text to a file.
    /// </summary>
    public class SerializeUtility
    {
        public string Serialize<T>(T data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, data);
                return writer.ToString();
            }
        }

        public T DeSerialize<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Throws FileNotFoundException when the file is missing.
        /// </summary>
        public string ReadFromFile(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Serialize gives text whose XML declaration says utf-16, so the file is written so.
        /// </summary>
        public void SaveToFile(string path, string text)
        {
            File.WriteAllText(path, text, Encoding.Unicode);
        }
    }
}
