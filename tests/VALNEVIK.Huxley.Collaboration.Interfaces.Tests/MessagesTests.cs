/*
 * Tests two message helpers: notifications that round-trip through NotificationBase's byte-array
 * form, and the random diagnostics payload built by CloudDiagnosticsDataFactory.
 */
using System;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void NotificationsKeepTheirFieldsThroughBytes()
        {
            var entitlement = new EntitlementNotification
            {
                Action = "Add", CdfId = 7, EntitlementId = "E1", ValnevikUserGuid = Guid.NewGuid(),
                SerialNumber = "612345", CdfSource = "Cloud", CorrelationId = Guid.NewGuid()
            };
            // The instance method ToByteArray and the static generic FromByteArray must be
            // inverses. Comparing the fields as two object arrays lets one assertion cover every
            // field.
            var entitlementRead = NotificationBase.FromByteArray<EntitlementNotification>(entitlement.ToByteArray());
            Assert.Equal(
                new object[] { entitlement.Action, entitlement.CdfId, entitlement.EntitlementId, entitlement.ValnevikUserGuid, entitlement.SerialNumber, entitlement.CdfSource, entitlement.CorrelationId },
                new object[] { entitlementRead.Action, entitlementRead.CdfId, entitlementRead.EntitlementId, entitlementRead.ValnevikUserGuid, entitlementRead.SerialNumber, entitlementRead.CdfSource, entitlementRead.CorrelationId });

            var invitation = new InvitationNotification
            {
                Action = "Invite", CompanyFileUserName = "Ana", DataFileGuid = Guid.NewGuid(), Recipient = "ana@example.com",
                Role = "Admin", Sender = Guid.NewGuid(), SerialNumber = "649876"
            };
            // Same check for a second notification type with a different field set, so each
            // subclass's own members must be carried through the bytes.
            var invitationRead = NotificationBase.FromByteArray<InvitationNotification>(invitation.ToByteArray());
            Assert.Equal(
                new object[] { invitation.Action, invitation.CompanyFileUserName, invitation.DataFileGuid, invitation.Recipient, invitation.Role, invitation.Sender, invitation.SerialNumber },
                new object[] { invitationRead.Action, invitationRead.CompanyFileUserName, invitationRead.DataFileGuid, invitationRead.Recipient, invitationRead.Role, invitationRead.Sender, invitationRead.SerialNumber });
        }

        [Fact]
        public void DiagnosticsPayloadIsRandomAndBounded()
        {
            // Two calls with the same size must give different ids and different payload bytes, so
            // the factory cannot hand back a constant or cached object.
            var first = CloudDiagnosticsDataFactory.CreateNewData(4096);
            var second = CloudDiagnosticsDataFactory.CreateNewData(4096);

            Assert.Equal(4096, first.Payload.Length);
            Assert.NotEqual(first.Id, second.Id);
            Assert.NotEqual(first.Payload, second.Payload);
            // Zero is a valid size and gives an empty payload. Both ends are bounded: -1 and one
            // byte above PayloadSizeLimitBytes each throw ArgumentOutOfRangeException. The exact
            // limit is not exercised.
            Assert.Empty(CloudDiagnosticsDataFactory.CreateNewData(0).Payload);
            Assert.Throws<ArgumentOutOfRangeException>(() => CloudDiagnosticsDataFactory.CreateNewData(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => CloudDiagnosticsDataFactory.CreateNewData(CloudDiagnosticsDataFactory.PayloadSizeLimitBytes + 1));
        }
    }
}
