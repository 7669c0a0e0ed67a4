using System.Xml.Serialization;

namespace LorraVan.Business
{
    /// <summary>
    /// A folder of a location. The path of a folder is the location's Reference followed by the
    /// names of its parent folders and its own name.
    /// </summary>
    public class Folder
    {
        public Folder()
        {
        }

        public Folder(string aName, Location aLocation, Folder aParentFolder)
        {
            Name = aName;
            Location = aLocation;
            ParentFolder = aParentFolder;
        }

        public string Name { get; set; }
        public Location Location { get; set; }
        [XmlIgnore]
        public Folder ParentFolder { get; set; }
    }
}
