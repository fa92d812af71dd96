/*
 * Exercises the WCF service contracts in the contracts assembly. ServiceContracts finds the
 * interfaces that declare operations, and the serialization tests reuse it. Each contract counts
 * as REST if any method carries WebGet or WebInvoke, and a client channel is built for it with the
 * matching binding. Two further tests host small in-process services on a loopback port chosen by
 * FreePort and call them, one over SOAP with BasicHttpBinding and one over HTTP through a
 * WebServiceHost, so real requests and replies cross the wire.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class ServiceContractTests
    {
        /// <summary>
        /// An interface counts only if at least one of its own methods carries
        /// OperationContractAttribute.
        /// </summary>
        internal static Type[] ServiceContracts()
        {
            return typeof(ICloudDiagnosticsService).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.GetMethods().Any(m => m.IsDefined(typeof(OperationContractAttribute), false)))
                .ToArray();
        }

        private static bool IsRest(Type contract)
        {
            // One annotated method is enough to treat the whole contract as REST, so a contract
            // that mixes annotated and plain operations is built with WebChannelFactory.
            return contract.GetMethods().Any(m => m.IsDefined(typeof(WebGetAttribute), false) || m.IsDefined(typeof(WebInvokeAttribute), false));
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the operating system pick an unused port. The port number is
            // read back and the listener stopped, so the port can be reused next.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void EveryServiceContractBuildsAClientChannel()
        {
            var failures = ServiceContracts().Select(contract =>
            {
                try
                {
                    var address = new Uri("http://127.0.0.1:" + FreePort() + "/" + contract.Name);
                    // The contract is known only as a Type, so the generic factory is closed over
                    // it at run time. WebChannelFactory takes the binding and a Uri, while
                    // ChannelFactory takes the binding and an EndpointAddress.
                    var factory = IsRest(contract)
                        ? (ChannelFactory)Activator.CreateInstance(typeof(WebChannelFactory<>).MakeGenericType(contract), new WebHttpBinding(), address)
                        : (ChannelFactory)Activator.CreateInstance(typeof(ChannelFactory<>).MakeGenericType(contract), new BasicHttpBinding(), new EndpointAddress(address));
                    // CreateChannel is called by reflection for the same reason. Building the
                    // channel makes WCF build the contract description, so an invalid operation or
                    // data contract throws here without any request being sent. Abort then
                    // releases the factory.
                    factory.GetType().GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
                    factory.Abort();
                    return null;
                }
                catch (Exception e)
                {
                    // Exceptions raised through reflection arrive wrapped in
                    // TargetInvocationException, so the inner message is the one reported.
                    return contract.Name + ": " + (e is TargetInvocationException ? e.InnerException : e).Message;
                }
            }).Where(f => f != null).ToList();

            Assert.Empty(failures);
        }

        /// <summary>
        /// Minimal service for the SOAP test: DownloadData returns a freshly built payload of the
        /// requested size.
        /// </summary>
        private class DiagnosticsService : ICloudDiagnosticsService
        {
            public CloudDiagnosticsData DownloadData(int payloadSizeBytes)
            {
                return CloudDiagnosticsDataFactory.CreateNewData(payloadSizeBytes);
            }

            public void UploadData(CloudDiagnosticsData data)
            {
            }
        }

        [Fact]
        public void SoapDiagnosticsDownloadRoundTrips()
        {
            var address = new Uri("http://127.0.0.1:" + FreePort() + "/diagnostics");
            var host = new ServiceHost(typeof(DiagnosticsService), address);
            // The endpoint's relative address is empty, so the service listens on the base address
            // itself and the client uses that same URI.
            host.AddServiceEndpoint(typeof(ICloudDiagnosticsService), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var factory = new ChannelFactory<ICloudDiagnosticsService>(new BasicHttpBinding(), new EndpointAddress(address));
                // The generated id and the 1000-byte payload come back through a SOAP message, so
                // checking them on the client confirms both were serialized and read back.
                var data = factory.CreateChannel().DownloadData(1000);
                factory.Abort();

                Assert.NotEqual(Guid.Empty, data.Id);
                Assert.Equal(1000, data.Payload.Length);
            }
            finally
            {
                // Aborting in finally shuts the host down and frees the port even when an
                // assertion fails.
                host.Abort();
            }
        }

        /// <summary>
        /// Only the status check returns a value. It echoes cdfguid into the container name so the
        /// test can see that the query value reached the method.
        /// </summary>
        private class RepairService : ISMEPLedgerDataFileRepairServiceRest
        {
            public BeginDataFileRepairForSMEPLedgerResponse BeginDataFileRepairForSMEPLedger(string cdfguid) { return null; }
            public BeginCompanyFileRepairResponse BeginCompanyFileRepair(string cdfguid) { return null; }
            public CleanUpSMEPLedgerAfterRepairResponse CleanUpSMEPLedgerAfterRepair(string cdfguid) { return null; }
            public CheckCompanyFileRepairStatusResponse CheckCompanyFileRepairStatus(string cdfguid) { return null; }

            public CheckSMEPLedgerRepairStatusResponse CheckSMEPLedgerRepairStatus(string cdfguid)
            {
                return new CheckSMEPLedgerRepairStatusResponse { Succeeded = true, BlobContainerURI = "container-" + cdfguid };
            }
        }

        [Fact]
        public void RestRepairStatusRoundTripsAsJson()
        {
            var address = new Uri("http://127.0.0.1:" + FreePort() + "/repair");
            var host = new WebServiceHost(typeof(RepairService), address);
            host.AddServiceEndpoint(typeof(ISMEPLedgerDataFileRepairServiceRest), new WebHttpBinding(), "");
            host.Open();
            try
            {
                string json;
                using (var client = new WebClient())
                {
                    // The request names the operation in the path and passes cdfguid as a query
                    // value. The echoed container name shows the argument was bound, and the JSON
                    // fragments show the reply format.
                    json = client.DownloadString(address + "/CheckSMEPLedgerRepairStatus?cdfguid=abc");
                }

                Assert.Contains("\"BlobContainerURI\":\"container-abc\"", json);
                Assert.Contains("\"Succeeded\":true", json);
            }
            finally
            {
                host.Abort();
            }
        }
    }
}
