using System.Xml.Serialization;

namespace LorraVan.Business
{
    /// <summary>
    /// A request read from or saved to a request file; Filename is the full path of that file and
    /// is not stored in it.
    /// </summary>
    public class FileRequest : Request
    {
        [XmlIgnore]
        public string Filename { get; set; }
    }
}
