using System.Xml.Serialization;
using Weltadex.PCV.Business.AFIS;

namespace LorraVan.Business
{
    /// <summary>
    /// A fingerprint request kept in a .ksf file; Filename is the full path of that file and is not
    /// stored in it.
    /// </summary>
    public class AfisFileRequest : AFISRequest
    {
        [XmlIgnore]
        public string Filename { get; set; }
    }
}
