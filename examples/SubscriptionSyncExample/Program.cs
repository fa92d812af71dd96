/*
 * Deserializes the single XML file named on the command line into a SiebelMessage, converts each
 * of its assets with TransformToCollabAsset and prints every result with its entitlements and
 * their cloud files. The exit code is 0 on success, 1 for a caught read, access, format or
 * argument error, and 2 for a wrong argument count.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
using VALNEVIK.Huxley.Collaboration.Interfaces.Extensions;

namespace SubscriptionSyncExample
{
    /// <summary>
    /// Reads a Siebel subscription message, as the subscription sync endpoint receives it,
    /// and prints the collaboration Assets that its assets become.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SubscriptionSyncExample.exe <siebel-message.xml>");
                return 2;
            }

            try
            {
                SiebelMessage message;
                using (var reader = File.OpenText(args[0]))
                {
                    // XmlSerializer reports malformed or mismatched XML as an
                    // InvalidOperationException whose InnerException holds the detail, which the
                    // catch below unwraps.
                    message = (SiebelMessage)new XmlSerializer(typeof(SiebelMessage)).Deserialize(reader);
                }

                foreach (var sblAsset in message.ListOfAsset.Asset)
                {
                    var asset = sblAsset.TransformToCollabAsset();
                    Console.WriteLine($"Asset {asset.SerialNumber}: region {asset.ComplianceRegion}, {asset.NumberOfConcurrentUsers} concurrent users, admin users: {string.Join(", ", asset.ListOfAdminUsers.Select(u => u.VALNEVIKGuid))}");

                    foreach (var entitlement in asset.ListOfEntitlements)
                    {
                        // The yyyy-MM-dd format prints the dates as year-month-day whatever the
                        // current culture's date pattern is.
                        Console.WriteLine($"  Entitlement {entitlement.Id} '{entitlement.Name}' {entitlement.Status}, quantity {entitlement.Quantity}, ends {entitlement.EndDate:yyyy-MM-dd}, grace period ends {entitlement.GracePeriodEndDate:yyyy-MM-dd}");

                        foreach (var cloudFile in entitlement.ListOfCloudFiles)
                        {
                            Console.WriteLine($"    Cloud file {cloudFile.CdfId}: {cloudFile.ListOfUsers.Count} users");
                        }
                    }
                }

                return 0;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException || e is ArgumentException)
            {
                // The inner exception's message is used when there is one, so deserialization
                // failures show the underlying XML error.
                Console.Error.WriteLine("error: " + (e.InnerException ?? e).Message);
                return 1;
            }
        }
    }
}
