// Stand-in for a third-party person-directory plug-in (LorraVan.Integration): the directory itself,
// a small XML data file (persons.xml, shipped beside the plug-in) that is read on every search, so
// changes to the file show at the next search.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using LorraVan.Integration;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// Reads the persons of a directory data file and finds those that match a filter.
    /// </summary>
    internal class PersonDirectory
    {
        private readonly string _fileName;

        public PersonDirectory(string aFileName)
        {
            _fileName = aFileName;
        }

        public string FileName
        {
            get { return _fileName; }
        }

        #region Reading

        /// <summary>
        /// All persons of the data file, in file order.
        /// </summary>
        public List<DirectoryPerson> Load()
        {
            if (!File.Exists(_fileName))
                throw new LorraVanException(string.Format("The person directory \"{0}\" was not found.", _fileName), "NOFILE", false);

            XmlDocument vDocument = new XmlDocument();
            vDocument.Load(_fileName);
            List<DirectoryPerson> vPersons = new List<DirectoryPerson>();
            foreach (XmlElement vElement in vDocument.DocumentElement.SelectNodes("Person"))
                vPersons.Add(ReadPerson(vElement));
            return vPersons;
        }

        private static DirectoryPerson ReadPerson(XmlElement aElement)
        {
            DirectoryPerson vPerson = new DirectoryPerson();
            vPerson.RemoteKey = Text(aElement, "RemoteKey");
            vPerson.RemoteGroup = Text(aElement, "RemoteGroup");
            vPerson.Surname = Text(aElement, "Surname");
            vPerson.FirstNames = Text(aElement, "FirstNames");
            vPerson.KnownAs = Text(aElement, "KnownAs");
            vPerson.IdNumber = Text(aElement, "IdNumber");
            vPerson.DateOfBirth = Text(aElement, "DateOfBirth");
            vPerson.Passport = Text(aElement, "Passport");
            vPerson.Note = Text(aElement, "Note");
            vPerson.CanSelect = Text(aElement, "CanSelect") != "false";

            // <ReadOnly> lists the fields the host must not let the user change.
            List<string> vReadOnly = new List<string>(Text(aElement, "ReadOnly").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
            vPerson.SurnameReadOnly = vReadOnly.Contains("Surname");
            vPerson.FirstnameReadOnly = vReadOnly.Contains("FirstNames");
            vPerson.KnownAsReadOnly = vReadOnly.Contains("KnownAs");
            vPerson.DobReadOnly = vReadOnly.Contains("DateOfBirth");
            vPerson.IdNumberReadOnly = vReadOnly.Contains("IdNumber");
            vPerson.PassportReadOnly = vReadOnly.Contains("Passport");

            foreach (XmlElement vTypeElement in aElement.SelectNodes("ItemType"))
            {
                DirectoryItemType vItemType = new DirectoryItemType();
                vItemType.Code = vTypeElement.GetAttribute("Code");
                foreach (XmlElement vSetElement in vTypeElement.SelectNodes("AttributeSet"))
                {
                    List<IAttribute> vSet = new List<IAttribute>();
                    foreach (XmlElement vAttributeElement in vSetElement.SelectNodes("Attribute"))
                    {
                        DirectoryAttribute vAttribute = new DirectoryAttribute();
                        vAttribute.Index = int.Parse(vAttributeElement.GetAttribute("Index"), CultureInfo.InvariantCulture);
                        vAttribute.TableKey = vAttributeElement.GetAttribute("TableKey");
                        vAttribute.Value = vAttributeElement.InnerText;
                        vSet.Add(vAttribute);
                    }
                    vItemType.AddAttributeSet(vSet);
                }
                vPerson.ItemTypeList.Add(vItemType);
            }
            return vPerson;
        }

        private static string Text(XmlElement aElement, string aName)
        {
            XmlNode vNode = aElement.SelectSingleNode(aName);
            return vNode == null ? "" : vNode.InnerText.Trim();
        }

        #endregion

        #region Searching

        /// <summary>
        /// The persons matching every criterion the filter carries (empty criteria are not used),
        /// ordered by surname and first names. Surname and first names match from the start of the
        /// surname or of any first name; ID number, passport, date of birth (yyyy-MM-dd) and
        /// reference (the directory key) must be equal. At most TopCount persons are returned; a
        /// TopCount of zero returns only the first, most likely one.
        /// </summary>
        public List<DirectoryPerson> Find(IPersonFilter aFilter)
        {
            string vReference = aFilter is IPersonFilterEx ? (aFilter as IPersonFilterEx).Reference : null;
            List<DirectoryPerson> vFound = new List<DirectoryPerson>();
            foreach (DirectoryPerson vPerson in Load())
            {
                if (!StartsWith(vPerson.Surname, aFilter.Surname))
                    continue;
                if (!string.IsNullOrEmpty(aFilter.FirstNames) && !AnyNameStartsWith(vPerson.FirstNames, aFilter.FirstNames))
                    continue;
                if (!SameText(vPerson.IdNumber, aFilter.IdNumber) || !SameText(vPerson.Passport, aFilter.Passport)
                    || !SameText(vPerson.DateOfBirth, aFilter.DateOfBirth) || !SameText(vPerson.RemoteKey, vReference))
                    continue;
                vFound.Add(vPerson);
            }

            vFound.Sort(delegate(DirectoryPerson a, DirectoryPerson b)
            {
                int vResult = string.Compare(a.Surname, b.Surname, StringComparison.OrdinalIgnoreCase);
                return vResult != 0 ? vResult : string.Compare(a.FirstNames, b.FirstNames, StringComparison.OrdinalIgnoreCase);
            });

            int vTopCount = aFilter.TopCount > 0 ? aFilter.TopCount : 1;
            if (vFound.Count > vTopCount)
                vFound.RemoveRange(vTopCount, vFound.Count - vTopCount);
            return vFound;
        }

        /// <summary>
        /// The directory's own record of a person the host holds: found by the directory key, or by
        /// the ID number when the person has no key. Null when the directory no longer has it.
        /// </summary>
        public DirectoryPerson FindPerson(IPerson aPerson)
        {
            foreach (DirectoryPerson vPerson in Load())
            {
                if (!string.IsNullOrEmpty(aPerson.RemoteKey))
                {
                    if (string.Equals(vPerson.RemoteKey, aPerson.RemoteKey, StringComparison.OrdinalIgnoreCase))
                        return vPerson;
                }
                else if (!string.IsNullOrEmpty(aPerson.IdNumber) && vPerson.IdNumber == aPerson.IdNumber)
                    return vPerson;
            }
            return null;
        }

        private static bool StartsWith(string aValue, string aCriterion)
        {
            return string.IsNullOrEmpty(aCriterion) || aValue.StartsWith(aCriterion.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool AnyNameStartsWith(string aNames, string aCriterion)
        {
            if (StartsWith(aNames, aCriterion))
                return true;
            foreach (string vName in aNames.Split(' '))
            {
                if (vName.Length > 0 && StartsWith(vName, aCriterion))
                    return true;
            }
            return false;
        }

        private static bool SameText(string aValue, string aCriterion)
        {
            return string.IsNullOrEmpty(aCriterion) || string.Equals(aValue, aCriterion.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
