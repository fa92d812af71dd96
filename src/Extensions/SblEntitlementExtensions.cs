/*
 * Converts an SBL asset into the collaboration Asset shape through one public extension method.
 * TransformToCollabAsset copies the serial number and user count, maps the compliance region to a
 * region code, and passes the admin user and entitlement lists to private mappers. MapEntitlements
 * calls MapCloudFiles for each entitlement, and MapCloudFiles calls MapFileUsers for each cloud
 * file. Each mapper returns an empty list when its input list is null, and each user GUID string
 * is parsed with new Guid.
 */
using System;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Extensions
{
    public static class SblEntitlementExtensions
    {
        public static Asset TransformToCollabAsset(this SblAsset sblAsset)
        {
            // Region matching ignores case: "aus" gives AU, "New" gives NZ, and any other value
            // throws ArgumentException quoting the original text. ComplianceRegion must be
            // non-null for ToUpper to run, and a null NumberOfUsers becomes 0.
            return new Asset
            {
                SerialNumber = sblAsset.SerialNumber,
                NumberOfConcurrentUsers = sblAsset.NumberOfUsers.GetValueOrDefault(),
                ComplianceRegion = sblAsset.ComplianceRegion.ToUpper() == "AUS"
                    ? (int)ComplianceRegionCode.AU
                    : sblAsset.ComplianceRegion.ToUpper() == "NEW"
                        ? (int)ComplianceRegionCode.NZ
                        : throw new ArgumentException("Invalid ComplianceRegion: " + sblAsset.ComplianceRegion),
                ListOfAdminUsers = MapAdminUsers(sblAsset.ListOfAdminUsers),
                ListOfEntitlements = MapEntitlements(sblAsset.ListOfEntitlements)
            };
        }

        private static ListOfUsersType MapAdminUsers(SblListOfAdminUsers sblAdminUsers)
        {
            var usersType = new ListOfUsersType();
            if (sblAdminUsers == null) return usersType;

            // Only the wrapper is null-checked; its AdminUser collection is enumerated as it is.
            foreach (var user in sblAdminUsers.AdminUser)
            {
                // new Guid(string) throws FormatException on text that is not a GUID, which ends
                // the whole transform.
                usersType.Add(new EntitlementUser { VALNEVIKGuid = new Guid(user.VALNEVIKIdGUID) });
            }
            return usersType;
        }

        private static ListOfEntitlementsType MapEntitlements(SblListOfEntitlements sblEntitlements)
        {
            var entitlements = new ListOfEntitlementsType();
            if (sblEntitlements == null) return entitlements;

            foreach (var sblEntitlement in sblEntitlements.Entitlement)
            {
                // A null Quantity becomes 0. The dates and the reserving id are copied unchanged,
                // and nested cloud files are mapped through MapCloudFiles.
                var e = new EntitlementsDetails
                {
                    Id = sblEntitlement.EntitlementId,
                    Name = sblEntitlement.EntitlementName,
                    Status = sblEntitlement.EntitlementStatus,
                    Quantity = sblEntitlement.Quantity.GetValueOrDefault(),
                    EndDate = sblEntitlement.EndDate,
                    GracePeriodEndDate = sblEntitlement.GracePeriodEndDate,
                    ListOfCloudFiles = MapCloudFiles(sblEntitlement.ListOfCloudFiles),
                    ReservedByCDFId = sblEntitlement.ReservedByCDFId
                };

                entitlements.Add(e);
            }

            return entitlements;
        }

        private static ListOfCloudFilesType MapCloudFiles(SblListOfCloudFiles sblCloudFiles)
        {
            var cloudFiles = new ListOfCloudFilesType();
            if (sblCloudFiles == null) return cloudFiles;

            foreach (var sblCloudFile in sblCloudFiles.CloudFile)
            {
                // A null CDFId becomes 0, so a file without an id maps to CdfId 0.
                var cf = new CloudFile
                {
                    CdfId = sblCloudFile.CDFId.GetValueOrDefault(),
                    ListOfUsers = MapFileUsers(sblCloudFile.ListOfFileUsers)
                };

                cloudFiles.Add(cf);
            }

            return cloudFiles;
        }

        private static ListOfUsersType MapFileUsers(SblListOfFileUsers sblFileUsers)
        {
            var usersType = new ListOfUsersType();
            if (sblFileUsers == null) return usersType;

            foreach (var user in sblFileUsers.FileUser)
            {
                usersType.Add(new EntitlementUser {VALNEVIKGuid = new Guid(user.VALNEVIKIdGUID) });
            }
            return usersType;
        }
    }
}
