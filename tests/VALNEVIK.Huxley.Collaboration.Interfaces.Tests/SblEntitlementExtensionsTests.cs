/*
 * Reads a hand-written XML message with XmlSerializer, converts each asset with
 * TransformToCollabAsset, and checks how the conversion parses the text it receives. The message
 * mixes well-formed values with unparsable or empty ones: a non-numeric quantity, user count and
 * cloud-file id, blank dates and a blank reserved id, and a year-first date. The expectations
 * record which of these fall back to 0, null or an empty list instead of throwing. A second test
 * shows that an unrecognised compliance region is rejected with an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
using VALNEVIK.Huxley.Collaboration.Interfaces.Extensions;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class SblEntitlementExtensionsTests
    {
        /// <summary>
        /// Every element sits in the default namespace declared on the root. That namespace must
        /// match the one the message type's XML mapping expects, or no element would bind.
        /// </summary>
        private const string Message =
            "<SiebelMessage MessageId='1' xmlns='http://valnevik.com.au/Collaboration/2011/03'><ListOfAsset>" +
            "<Asset><NumberOfUsers>3</NumberOfUsers><ComplianceRegion>aus</ComplianceRegion><SerialNumber>612345</SerialNumber>" +
            "<ListOfEntitlements><Entitlement><EntitlementId>E1</EntitlementId><EntitlementName>Lunar Plus</EntitlementName>" +
            "<EntitlementStatus>Active</EntitlementStatus><Quantity>2</Quantity><ReservedByCDFId>7</ReservedByCDFId>" +
            "<EndDate>12/31/2027</EndDate><GracePeriodEndDate>01/31/2028</GracePeriodEndDate>" +
            "<ListOfCloudFiles><CloudFile><CDFId>7</CDFId><ListOfFileUsers>" +
            "<FileUser><VALNEVIKIdGUID>22222222-2222-2222-2222-222222222222</VALNEVIKIdGUID></FileUser>" +
            "<FileUser><VALNEVIKIdGUID>33333333-3333-3333-3333-333333333333</VALNEVIKIdGUID></FileUser>" +
            "</ListOfFileUsers></CloudFile><CloudFile><CDFId>x</CDFId></CloudFile></ListOfCloudFiles></Entitlement>" +
            "<Entitlement><EntitlementId>E2</EntitlementId><Quantity>many</Quantity><ReservedByCDFId></ReservedByCDFId>" +
            "<EndDate>2027-12-31</EndDate><GracePeriodEndDate></GracePeriodEndDate></Entitlement></ListOfEntitlements>" +
            "<ListOfAdminUsers><AdminUser><VALNEVIKIdGUID>11111111-1111-1111-1111-111111111111</VALNEVIKIdGUID></AdminUser></ListOfAdminUsers></Asset>" +
            "<Asset><NumberOfUsers>n/a</NumberOfUsers><ComplianceRegion>New</ComplianceRegion><SerialNumber>649876</SerialNumber></Asset>" +
            "</ListOfAsset></SiebelMessage>";

        private static SiebelMessage Read(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (SiebelMessage)new XmlSerializer(typeof(SiebelMessage)).Deserialize(reader);
            }
        }

        [Fact]
        public void SiebelMessageBecomesCollaborationAssets()
        {
            // Values such as many and n/a reach the extension without stopping deserialization, so
            // these fields arrive as text. Numbers, dates and GUIDs are all parsed inside
            // TransformToCollabAsset.
            var assets = Read(Message).ListOfAsset.Asset.Select(a => a.TransformToCollabAsset()).ToList();

            var asset = assets[0];
            Assert.Equal("612345", asset.SerialNumber);
            Assert.Equal(3, asset.NumberOfConcurrentUsers);
            // The region text is mapped to a number: aus gives 61 here, and New gives 64 on the
            // second asset.
            Assert.Equal(61, asset.ComplianceRegion);
            Assert.Equal(new Guid("11111111-1111-1111-1111-111111111111"), asset.ListOfAdminUsers.Single().VALNEVIKGuid);

            var entitlement = asset.ListOfEntitlements[0];
            Assert.Equal("E1", entitlement.Id);
            Assert.Equal("Lunar Plus", entitlement.Name);
            Assert.Equal("Active", entitlement.Status);
            Assert.Equal(2, entitlement.Quantity);
            Assert.Equal(7, entitlement.ReservedByCDFId);
            // The month/day/year end date becomes midnight UTC. Kind is asserted separately
            // because DateTime equality compares only ticks and ignores Kind.
            Assert.Equal(new DateTime(2027, 12, 31, 0, 0, 0, DateTimeKind.Utc), entitlement.EndDate);
            Assert.Equal(DateTimeKind.Utc, entitlement.EndDate.Value.Kind);
            // For the same reason, this comparison against an unspecified-kind value passes
            // whatever Kind the conversion assigns to the grace date.
            Assert.Equal(new DateTime(2028, 1, 31), entitlement.GracePeriodEndDate);
            Assert.Equal(7, entitlement.ListOfCloudFiles[0].CdfId);
            Assert.Equal(new[] { new Guid("22222222-2222-2222-2222-222222222222"), new Guid("33333333-3333-3333-3333-333333333333") },
                entitlement.ListOfCloudFiles[0].ListOfUsers.Select(u => u.VALNEVIKGuid));

            // A cloud file whose id text is not a number gets CdfId 0. Having no user-list
            // element, it gets an empty but non-null ListOfUsers.
            Assert.Equal(0, entitlement.ListOfCloudFiles[1].CdfId);
            Assert.Empty(entitlement.ListOfCloudFiles[1].ListOfUsers);

            // The second entitlement shows the fallbacks. The unparsable quantity gives 0, the
            // empty reserved id and empty grace date give null, and the year-first end date also
            // gives null, so that form is not accepted by the date parsing.
            var unparsed = asset.ListOfEntitlements[1];
            Assert.Equal(0, unparsed.Quantity);
            Assert.Null(unparsed.ReservedByCDFId);
            Assert.Null(unparsed.EndDate);
            Assert.Null(unparsed.GracePeriodEndDate);
            Assert.Empty(unparsed.ListOfCloudFiles);

            // An asset with no entitlement or admin elements still gets empty lists, and its
            // non-numeric user count becomes 0.
            var bare = assets[1];
            Assert.Equal(64, bare.ComplianceRegion);
            Assert.Equal(0, bare.NumberOfConcurrentUsers);
            Assert.Empty(bare.ListOfAdminUsers);
            Assert.Empty(bare.ListOfEntitlements);
        }

        [Fact]
        public void UnknownComplianceRegionIsRefused()
        {
            var asset = new SblAsset { SerialNumber = "1", ComplianceRegion = "GBR" };

            // The exception message must contain the unrecognised region text, so the failing
            // value is visible to whoever catches it.
            var error = Assert.Throws<ArgumentException>(() => asset.TransformToCollabAsset());
            Assert.Contains("GBR", error.Message);
        }
    }
}
