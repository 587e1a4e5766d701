// Stand-in for the maker's shared library Plaice.Equipment (Xml.Serializer): only the members SureFile calls.
using System.IO;
using System.Xml.Serialization;

namespace Plaice.Equipment.Xml
{
    public class Serializer
    {
        /// <summary>Reads the XML file as T; null (default) when it is missing or can't be read as T.</summary>
        public T XmlFileToSerialize<T>(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>Writes obj as the XmlSerializer's plain document; false on any failure.</summary>
        public bool SerializeToXmlFile(object obj, string path)
        {
            try
            {
                using (FileStream stream = File.Create(path))
                {
                    new XmlSerializer(obj.GetType()).Serialize(stream, obj);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
