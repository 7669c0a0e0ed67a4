using System;
using System.IO;
using System.Xml.Serialization;
using LorraVan.Support;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Storage
      /// <summary>
      /// Serializes aObject as aType with the XmlSerializer and returns the XML text.
      /// </summary>
      public string SerializeToXml(object aObject, Type aType)
      {
         XmlSerializer vSerializer = new XmlSerializer(aType);
         using (StringWriter vWriter = new StringWriter())
         {
            vSerializer.Serialize(vWriter, aObject);
            return vWriter.ToString();
         }
      }

      /// <summary>
      /// Reverses SerializeToXml; the caller casts the result to aType.
      /// </summary>
      public object DeserializeFromXml(string aXml, Type aType)
      {
         return XmlUtilities.DeserializeFromXml(aXml, aType);
      }

      /// <summary>
      /// Writes aText encrypted to aFileName (see LorraVan.Support.Encryption).
      /// </summary>
      public void SaveToEncryptedFile(string aFileName, string aText)
      {
         Encryption.SaveToFile(aFileName, aText);
      }

      /// <summary>
      /// Reads a file written by SaveToEncryptedFile. A missing file throws FileNotFoundException,
      /// a file written any other way throws CryptographicException.
      /// </summary>
      public string LoadFromEncryptedFile(string aFileName)
      {
         return Encryption.LoadFromFile(aFileName);
      }
      #endregion
   }
}
