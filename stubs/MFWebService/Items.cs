// Replacement of the office's web service: array replies whose items are written in their data-contract namespace.
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MFWebService;

/// The app's proxy reads each item of an array reply as an element named after its type, in the type's namespace
/// (http://schemas.datacontract.org/2004/07/MFWebService[.Classes]); a plain T[] would put the items in the operation's namespace.
public class Items<T> : IXmlSerializable
{
    static readonly XmlSerializer item = new(typeof(T), new XmlRootAttribute(typeof(T).Name) { Namespace = typeof(T).GetCustomAttribute<XmlTypeAttribute>()?.Namespace });

    public T[] Values { get; set; } = Array.Empty<T>();

    public static implicit operator Items<T>(T[] values) => new() { Values = values ?? Array.Empty<T>() };

    public XmlSchema GetSchema() => null;

    public void ReadXml(XmlReader reader)
    {
        var list = new List<T>();
        if (reader.IsEmptyElement) { reader.Read(); Values = list.ToArray(); return; }
        reader.ReadStartElement();
        while (reader.MoveToContent() == XmlNodeType.Element) list.Add((T)item.Deserialize(reader));
        reader.ReadEndElement();
        Values = list.ToArray();
    }

    public void WriteXml(XmlWriter writer)
    {
        foreach (var v in Values) item.Serialize(writer, v);
    }
}
