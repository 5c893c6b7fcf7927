using System.Xml.Serialization;

namespace Alvezo.LicenseService.Common;

/// <summary>
/// Reads the XML answers of the licence server into the xsd-style Sentinel types.
/// </summary>
public static class XMLSerializationHelper
{
    public static T FromXml<T>(string xml)
    {
        var serializer = new XmlSerializer(typeof(T));
        using var reader = new StringReader(xml);
        return (T)serializer.Deserialize(reader);
    }
}
