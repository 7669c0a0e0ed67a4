using System.Xml.Serialization;

namespace LorraVan.Business
{
    /// <summary>
    /// An add-info kept in a file; FileName is the full path of that file and is not stored in it.
    /// </summary>
    public class AddInfoFile : AddInfoReport
    {
        [XmlIgnore]
        public string FileName { get; set; }
    }
}
