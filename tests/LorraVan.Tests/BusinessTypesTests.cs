/*
 * Unit tests for the business layer that need no service or UI. They check how the SDLib user
 * wrapper reads access rights from the access-level bit mask, how ID numbers are validated, and
 * how finger requests are validated field by field and as a whole. They also check that a business
 * Request with nested items survives an XML round trip through XmlUtilities.
 * NewCompleteFingerRequest supplies a request that passes field validation, so each test changes
 * only the value it is about.
 */
using System;
using System.Collections.Specialized;
using LorraVan.SDLib;
using LorraVan.Support;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// The business data model under the SDLib wrappers: access bits, ID numbers, fingerprint
    /// request validation and XML storage of a request.
    /// </summary>
    public class BusinessTypesTests
    {
        /// <summary>
        /// Fills every field the required-field check names, plus gender, group, search type and
        /// date of birth. A result of this helper is valid except for whatever ID number is passed
        /// in, so ValidRequest's outcome depends on aIdNumber alone.
        /// </summary>
        private static FingerRequest NewCompleteFingerRequest(string aIdNumber)
        {
            FingerRequest vRequest = new FingerRequest();
            vRequest.Surname = "Mokoena";
            vRequest.FirstNames = "Thandi";
            vRequest.IdentifierType = "0";
            vRequest.Identifier = aIdNumber;
            vRequest.FingerprintsTakenAt = "Branch 1";
            vRequest.PreviousCharges1 = "None";
            vRequest.Gender = "F";
            vRequest.PopulationGroup = "1";
            vRequest.SearchType = "1";
            vRequest.Address1 = "1 Main Road";
            vRequest.DateOfBirth = new DateTime(1980, 1, 1);
            return vRequest;
        }

        [Fact]
        public void CanDo_ReadsTheAccessLevelBitOfTheRight()
        {
            // 5 = binary 101: bits 0 and 2 set, bit 1 clear.
            ePcvUser vUser = new ePcvUser(new LorraVan.Business.ePcvUser { AccessLevel = 5 });

            // These four results only hold if CaptureRequest and SendRequest map to the set bits
            // of 5 and RequestOnBehalf and BlockOfflineLogin map to clear ones.
            Assert.True(vUser.CanDo(AgentAccess.CaptureRequest));
            Assert.False(vUser.CanDo(AgentAccess.RequestOnBehalf));
            Assert.True(vUser.CanDo(AgentAccess.SendRequest));
            Assert.False(vUser.CanDo(AgentAccess.BlockOfflineLogin));
        }

        [Fact]
        public void CheckIdNumber_IsTrueOnlyForThirteenDigitsStartingWithADate()
        {
            ValidateIdNumber vValidate = new ValidateIdNumber();

            // The valid number has 13 digits. The 12-digit case is the same number with its last
            // digit dropped, so length alone decides that rejection.
            Assert.True(vValidate.CheckIdNumber("8001015009087"));
            Assert.False(vValidate.CheckIdNumber("8013015009087"));   // month 13
            Assert.False(vValidate.CheckIdNumber("800101500908"));    // 12 digits
        }

        [Fact]
        public void ValidRequest_AcceptsAValidIdNumberAndRejectsAnInvalidOne()
        {
            // Both requests differ only in the ID number, so the false result comes from ID
            // validation and not from an empty field.
            SdLib vSdLib = new SdLib();

            Assert.True(vSdLib.ValidRequest(NewCompleteFingerRequest("8001015009087")));
            Assert.False(vSdLib.ValidRequest(NewCompleteFingerRequest("8013015009087")));
        }

        [Fact]
        public void ValidateRequiredFields_NamesTheEmptyRequiredFields()
        {
            FingerRequest vRequest = NewCompleteFingerRequest("8001015009087");
            // A complete request yields an empty collection, not null.
            Assert.Empty(vRequest.ValidateRequiredFields());

            // An empty string and a null both count as missing. Each missing field is reported
            // once, under its property name.
            vRequest.Surname = "";
            vRequest.Address1 = null;
            StringCollection vMissing = vRequest.ValidateRequiredFields();

            Assert.Equal(2, vMissing.Count);
            Assert.True(vMissing.Contains("Surname"));
            Assert.True(vMissing.Contains("Address1"));
        }

        [Fact]
        public void XmlUtilities_RoundTripsARequestWithItsItems()
        {
            // The graph is Request, then Item, then input group, then input line, then attribute,
            // one of each. This covers enum fields, a DateTime and nested lists in one round trip.
            LorraVan.Business.Request vRequest = new LorraVan.Business.Request();
            vRequest.Surname = "Mokoena";
            vRequest.DateOfBirth = new DateTime(1980, 1, 1);
            vRequest.TransmitStatus = LorraVan.Business.RequestTransmitStatus.Submitted;
            vRequest.Entity = LorraVan.Business.RequestEntity.Company;
            LorraVan.Business.Item vItem = new LorraVan.Business.Item { ItemTypeCode = "ID" };
            LorraVan.Business.ItemInputLine vLine = new LorraVan.Business.ItemInputLine { LineNumber = 1 };
            vLine.ItemAttributeList.Add(new LorraVan.Business.ItemAttribute { SystemCode = "IDNO", Value = "8001015009087" });
            LorraVan.Business.ItemInputGroup vGroup = new LorraVan.Business.ItemInputGroup { InputGroupKey = 3 };
            vGroup.InputLineList.Add(vLine);
            vItem.ItemInputGroupList.Add(vGroup);
            vRequest.Items.Add(vItem);

            string vXml = XmlUtilities.SerializeToXml(vRequest);
            // DeserializeFromXml returns object, so the caller must pass the same type it
            // serialized and then cast.
            LorraVan.Business.Request vCopy = (LorraVan.Business.Request)XmlUtilities.DeserializeFromXml(vXml, typeof(LorraVan.Business.Request));

            Assert.Equal("Mokoena", vCopy.Surname);
            Assert.Equal(new DateTime(1980, 1, 1), vCopy.DateOfBirth);
            Assert.Equal(TransmitStatus.Submitted, vCopy.TransmitStatus);
            Assert.Equal(LorraVan.Business.RequestEntity.Company, vCopy.Entity);
            // Reaching through every list level shows the nested lists are serialized and rebuilt,
            // not just the top-level fields.
            Assert.Equal("8001015009087", vCopy.Items[0].ItemInputGroupList[0].InputLineList[0].ItemAttributeList[0].Value);
        }
    }
}
