/*
 * Extension methods that write any object to an XML string with an XmlSerializer built for type T.
 * They also read such a string back into a T, so a value serialized as T round-trips through
 * Deserialize<T>.
 */
using System.Xml.Serialization;
using System.IO;


public static class Helper 
{
    public static string Serialize<T>(this T toSerialize)
    {
        XmlSerializer xml = new XmlSerializer(typeof(T));
        StringWriter writer = new StringWriter();
        xml.Serialize(writer, toSerialize);
        return writer.ToString();
    }

    public static T Deserialize<T>(this string toDeserialize)
    {
        XmlSerializer xml = new XmlSerializer(typeof(T));
        StringReader reader = new StringReader(toDeserialize);
        return (T) xml.Deserialize(reader);
    }

}
