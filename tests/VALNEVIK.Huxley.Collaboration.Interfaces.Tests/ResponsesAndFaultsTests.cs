/*
 * Pins the wire shape and behaviour of the response and fault contracts. Json writes a value with
 * the JSON data-contract serializer, and RoundTrip feeds that text to a fresh serializer, as a
 * client reading a reply would. The tests check that status codes are written as names and that
 * nested results and lists survive reading. They also check that display-info types copy or hide
 * the right fields, that CloudFileDisplayInfo equality agrees with its hash, and that the typed
 * fault exceptions put reason, code and detail into the message fault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class ResponsesAndFaultsTests
    {
        /// <summary>
        /// Returns the UTF-8 text so tests can search for exact "name":value fragments. Those
        /// fragments contain no spaces, which matches this serializer's compact, unindented output.
        /// </summary>
        private static string Json<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        [Fact]
        public void StatusCodesGoOutByName()
        {
            // The JSON data-contract serializer writes a plain enum as its number, so the expected
            // quoted name means each of these status properties reaches the wire as text. Both
            // repair-status responses use the DFRStatus values.
            Assert.Contains("\"SMEPRepairStatus\":\"CopyingLedgerDb\"",
                Json(new CheckSMEPLedgerRepairStatusResponse { SMEPRepairStatus = DFRStatus.CopyingLedgerDb }));
            Assert.Contains("\"RepairStatus\":\"GeneratingMyox\"",
                Json(new CheckCompanyFileRepairStatusResponse { RepairStatus = DFRStatus.GeneratingMyox }));

            var seed = new SeedLedgerResponse { OperationStateCode = SeedLedgerOperationState.Completed, OperationResultCode = OperationResult.PartiallySucceeded };
            // OperationResults is added to without being assigned, so the response must create the
            // collection itself. Codes nested in a result entry are checked the same way as
            // top-level ones.
            seed.OperationResults.Add(new SeedLedgerResult { ResultCode = Result.Succeeded, ResultStateCode = SeedLedgerResultState.ProcessingTenantRecords });
            var json = Json(seed);
            Assert.Contains("\"OperationStateCode\":\"Completed\"", json);
            Assert.Contains("\"OperationResultCode\":\"PartiallySucceeded\"", json);
            Assert.Contains("\"ResultCode\":\"Succeeded\"", json);
            Assert.Contains("\"ResultStateCode\":\"ProcessingTenantRecords\"", json);
        }

        /// <summary>
        /// Nothing but the serialized text passes from the writer to the reader, so any member that
        /// is written but cannot be read back fails the cast or the assertions that follow.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Json(value))))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        [Fact]
        public void ResponsesKeepTheirValuesWhenAClientReadsThem()
        {
            var end = new EndMigrationResponse
            {
                OperationResultCode = OperationResult.PartiallySucceeded, OperationStateCode = EndMigrationOperationState.Completed, ValidationResultCode = ValidationResult.Valid,
                ValidationResults = new List<ValidationOperationResult> { new ValidationOperationResult { ResultCode = Result.Succeeded, ValidationStateCode = ValidationState.ValidatingLedgerIsSMEP } }
            };
            // ValidationResults is replaced with a new list, while OperationResults is filled
            // through the list the constructor made, so both routes have to survive reading.
            end.OperationResults.Add(new EndMigrationResult
            {
                ResultCode = Result.Succeeded, LedgerStatusCode = CompanyFileStatus.Active,
                LedgerDeletionStateCode = LedgerDeletionState.FlaggingLedgerForDeletion, LedgerActivateStateCode = LedgerActivateState.AssigningNewSqlPassword
            });
            // Rebinding end to the deserialized copy means every following assertion reads values
            // that came through JSON, not the ones set above.
            end = RoundTrip(end);
            Assert.Equal(OperationResult.PartiallySucceeded, end.OperationResultCode);
            Assert.Equal(EndMigrationOperationState.Completed, end.OperationStateCode);
            Assert.Equal(ValidationResult.Valid, end.ValidationResultCode);
            Assert.Equal(Result.Succeeded, end.ValidationResults[0].ResultCode);
            Assert.Equal(ValidationState.ValidatingLedgerIsSMEP, end.ValidationResults[0].ValidationStateCode);
            var result = end.OperationResults.Single();
            Assert.Equal(Result.Succeeded, result.ResultCode);
            Assert.Equal(CompanyFileStatus.Active, result.LedgerStatusCode);
            Assert.Equal(LedgerDeletionState.FlaggingLedgerForDeletion, result.LedgerDeletionStateCode);
            Assert.Equal(LedgerActivateState.AssigningNewSqlPassword, result.LedgerActivateStateCode);

            Assert.Equal(7, RoundTrip(new SetMaintenanceModeResponse { CurrentStatus = 7 }).CurrentStatus);

            // The entry is passed through the constructor and read back through
            // BusinessListEntries, so the constructor argument must end up in a serialized member.
            var business = RoundTrip(new GetBusinessListResponse(new List<BusinessListEntry> { new BusinessListEntry { CompanyName = "Clearwater" } }));
            Assert.Equal("Clearwater", business.BusinessListEntries.Single().CompanyName);
        }

        [Fact]
        public void CompanyFileSummaryMapsEachDisplayInfo()
        {
            var dataFileGuid = Guid.NewGuid();
            // The list constructor converts each PublicApiCloudFileDisplayInfo into a summary,
            // keeping their order. Fields left unset on the second entry come out as defaults:
            // Guid.Empty, 0 and false.
            var response = new GetCompanyFileSummaryListResponse(new List<PublicApiCloudFileDisplayInfo>
            {
                new PublicApiCloudFileDisplayInfo { CompanyName = "Clearwater", DataFileGuid = dataFileGuid, RegionCode = 64, HasAdminRights = true },
                new PublicApiCloudFileDisplayInfo { CompanyName = "Sandbar" }
            });

            var summaries = response.CloudFileSummaryInfo;
            Assert.Equal(new[] { "Clearwater", "Sandbar" }, summaries.Select(s => s.CompanyName));
            Assert.Equal(dataFileGuid, summaries[0].DataFileGuid);
            Assert.Equal(64, summaries[0].RegionCode);
            Assert.True(summaries[0].HasAdminRights);
            Assert.Equal(Guid.Empty, summaries[1].DataFileGuid);
            Assert.Equal(0, summaries[1].RegionCode);
            Assert.False(summaries[1].HasAdminRights);
            // The parameterless constructor gives an empty, non-null CloudFileSummaryInfo that can
            // be enumerated without a null check.
            Assert.Empty(new GetCompanyFileSummaryListResponse().CloudFileSummaryInfo);
        }

        [Fact]
        public void PublicApiCloudFileDisplayInfoKeepsTheDatabaseCredentialsOut()
        {
            // The credentials set here must be absent from the JSON entirely, not just empty,
            // while the name and location fields beside them are written normally.
            var json = Json(new PublicApiCloudFileDisplayInfo
            {
                DisplayName = "Clearwater", DatabaseName = "ledger-612345", DataCentreLocationCode = "service2",
                DatabaseUser = "user-1", DatabasePassword = "pw-1"
            });

            Assert.Contains("\"DisplayName\":\"Clearwater\"", json);
            Assert.Contains("\"DatabaseName\":\"ledger-612345\"", json);
            Assert.Contains("\"DataCentreLocationCode\":\"service2\"", json);
            Assert.DoesNotContain("DatabaseUser", json);
            Assert.DoesNotContain("DatabasePassword", json);
        }

        [Fact]
        public void CompanyFileListRefusesNullPaging()
        {
            // A null paging argument fails immediately even though the list data is valid.
            // Comparing ParamName ties the test to the parameter's name.
            var error = Assert.Throws<ArgumentNullException>(() => new GetCompanyFileListResponse(new GetCompanyFileListResponse.ListData(), null));
            Assert.Equal("paging", error.ParamName);
        }

        [Fact]
        public void CloudFileDisplayInfoEqualityAgreesWithHashCode()
        {
            // The factory lambda gives two separate instances with identical values, so the checks
            // exercise value equality rather than reference equality.
            Func<CloudFileDisplayInfo> create = () => new CloudFileDisplayInfo
            {
                Id = new Guid("44444444-4444-4444-4444-444444444444"), DisplayName = "Clearwater", SerialNumber = "612345", RegionCode = 61,
                CheckInOutDateTime = new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.Zero), Status = CompanyFileStatus.Active
            };
            var left = create();
            var right = create();

            Assert.True(left.Equals(right));
            Assert.True(left == right);
            Assert.False(left != right);
            Assert.Equal(left.GetHashCode(), right.GetHashCode());

            // Changing one field must break Equals, == and the hash together. Unequal hashes are
            // not required in general, but they must hold for this pair.
            right.RegionCode = 64;
            Assert.False(left.Equals((object)right));
            Assert.True(left != right);
            Assert.NotEqual(left.GetHashCode(), right.GetHashCode());

            // The operators must accept null on either side without throwing. A display-info
            // object of another type that carries only the same Id must not compare equal.
            Assert.False(left == null);
            Assert.True((CloudFileDisplayInfo)null == null);
            Assert.False(left.Equals(new PublicApiCloudFileDisplayInfo { Id = left.Id }));
        }

        [Fact]
        public void FaultExceptionsCarryDetailAndReasonIntoTheMessageFault()
        {
            // CreateMessageFault builds the fault a client receives: the reason string becomes the
            // fault reason, the FaultCode passes through unchanged, and the enum detail comes back
            // from GetDetail.
            var create = new CreateCompanyFileFaultException(CreateCompanyFileFault.DuplicateDisplayName, "name taken", new FaultCode("Sender")).CreateMessageFault();
            Assert.Equal("name taken", create.Reason.GetMatchingTranslation().Text);
            Assert.Equal("Sender", create.Code.Name);
            Assert.Equal(CreateCompanyFileFault.DuplicateDisplayName, create.GetDetail<CreateCompanyFileFault>());

            // Only the detail object is passed here, and its Message must also become the fault
            // reason.
            var location = new ServiceLocationNotFoundFaultException(new ServiceLocationNotFoundFault("no location for 612345")).CreateMessageFault();
            Assert.Equal("no location for 612345", location.Reason.GetMatchingTranslation().Text);
            Assert.Equal("no location for 612345", location.GetDetail<ServiceLocationNotFoundFault>().Message);

            // Given only a reason, the exception still supplies a non-null
            // HasOpenTransactionsFault detail.
            var open = new HasOpenTransactionsFaultException("transactions are open").CreateMessageFault();
            Assert.Equal("transactions are open", open.Reason.GetMatchingTranslation().Text);
            Assert.NotNull(open.GetDetail<HasOpenTransactionsFault>());
        }
    }
}
