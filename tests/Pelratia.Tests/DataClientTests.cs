using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core.AspBridge;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.Ftp;
using Pelratia.Base.ObjectModel;
using Xunit;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.Tests
{
    public class DataClientTests
    {
        /// <summary>
        /// The completed handler either faults or completes the TaskCompletionSource, so an error
        /// from the service is rethrown by Wait. The wait is capped at 30 seconds and asserted, and
        /// only then is the compressed XML result read as an AuthenticationResponse.
        /// </summary>
        internal static AuthenticationResponse SignIn(string user, string password)
        {
            var done = new TaskCompletionSource<string>();
            var client = ServiceFactory.CreateAuthenticationClient();
            // The handler is attached before the async call starts so that its completion cannot
            // be missed.
            client.FetchMobileAuthenticationCompleted += (s, e) => { if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result); };
            client.FetchMobileAuthenticationAsync(user, 1, password, "");
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            return CompressionManager.ObjectFromCompressedXml<AuthenticationResponse>(done.Task.Result);
        }

        [Fact]
        public void ClientsFromServiceFactoryReadTheStandInsRecords()
        {
            TestDevice.Start();
            TestServer.Start();

            var response = SignIn("hub.manager", "Behaviour1!");
            Assert.True(response.ValidSession);
            // The session is set before the clients below are created from ServiceFactory.
            CoreApplication.SessionId = response.SessionId;

            var drivers = new TaskCompletionSource<string>();
            var secure = ServiceFactory.Create();
            secure.FetchDriverCollectionCompleted += (s, e) => { if (e.Error != null) drivers.SetException(e.Error); else drivers.SetResult(e.Result); };
            secure.FetchDriverCollectionAsync(1, 1);
            Assert.True(drivers.Task.Wait(TimeSpan.FromSeconds(30)));
            // The reply is decompressed into a DriverCollection, and the test needs a driver with
            // Id 1001 in it.
            Assert.Contains(CompressionManager.ObjectCollectionFromCompressedXml<DriverCollection>(drivers.Task.Result), d => d.Id == 1001);

            var leave = new TaskCompletionSource<string>();
            var hr = ServiceFactory.CreateHumanResourceClient();
            hr.FetchLeaveDescriptionCollectionCompleted += (s, e) => { if (e.Error != null) leave.SetException(e.Error); else leave.SetResult(e.Result); };
            hr.FetchLeaveDescriptionCollectionAsync(1);
            Assert.True(leave.Task.Wait(TimeSpan.FromSeconds(30)));
            Assert.NotEmpty(CompressionManager.ObjectCollectionFromCompressedXml<LeaveDescriptionCollection>(leave.Task.Result));
        }

        [Fact]
        public void AnFtpListingWithSslEnabledAsksTheServerForTlsBeforeTheCredentials()
        {
            TestDevice.Start();
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
            // the endpoint string is built.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // An FTP server that greets and keeps the client's first command.
            var first = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    // The greeting is sent at once through AutoFlush, so the client can move on to
                    // its first command. ReadLine then returns that command line without its CRLF.
                    new StreamWriter(stream) { AutoFlush = true }.Write("220 ready\r\n");
                    return new StreamReader(stream).ReadLine();
                }
            });
            // RemoteListing runs on the test thread while the accepting task serves the one
            // connection.
            new FtpProcess { Endpoint = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port, UserName = "user", Password = "secret", EnableSsl = true }.RemoteListing(new List<string> { "in" });
            listener.Stop();
            // first.Result blocks until the server task has read its line, or rethrows a failure
            // from that task.
            Assert.Equal("AUTH TLS", first.Result);
        }

        [Fact]
        public void AFirstTimeSetupHeldBackAwayFromTheMenuStaysQueuedWhenTheNextNotificationDrainsTheQueue()
        {
            TestDevice.Start();
            // This is the live private list of the Current instance, so entries added by Process
            // show up in it directly.
            var queue = (List<NameValueItemCollection>)typeof(UpdateActionManager).GetField("queue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UpdateActionManager.Current);
            try
            {
                // The program is not on its menu, so the setup waits in the queue; the next notification drains the queue first.
                UpdateActionManager.Current.Process(new PullNotification { MessageData = new NameValueItemCollection { new NameValueItem { Key = "FirstTimeInitialisation", Value = "" }, new NameValueItem { Key = "PullNotificationQueueId", Value = "7" } } });
                // This notification has an empty MessageData, so it only triggers the drain of the
                // queue.
                UpdateActionManager.Current.Process(new PullNotification { MessageData = new NameValueItemCollection() });
                Assert.Contains(queue, c => c.ContainsKey("FirstTimeInitialisation"));
            }
            finally
            {
                // Emptying the shared queue keeps the held-back setup from reaching later tests
                // that use the same manager.
                queue.Clear();
            }
        }

        [Fact]
        public void AnActionRunInATransactionOnAGivenConnectionStringIsStored()
        {
            TestDevice.Start();
            var duration = new Pelratia.AdvancedServices.Tracking.StatusDuration { Id = 8302, CompanyId = 1, UnitId = 12 };
            duration.FromAddress = new Pelratia.AdvancedServices.Core.Address(new[] { "Unit 4", "Leeds Road" }) { GeoPoint = new Pelratia.Base.Spatial.GeoPoint { Lat = 53.79, Long = -1.75 } };
            duration.ToAddress = new Pelratia.AdvancedServices.Core.Address(new[] { "Dock Street", "Hull" }) { GeoPoint = new Pelratia.Base.Spatial.GeoPoint { Lat = 53.74, Long = -0.33 } };

            // Save is run through the coordinator on a connection string built from DatabasePath.
            // Fetch(8302) then reads the record back, and "Hull", the second line given to
            // ToAddress, comes back as its AddressLine2.
            Pelratia.Base.DataAccess.TransactionCoordinator.ExecuteActionInTransaction(duration, duration.Save, "Data Source=" + CoreApplication.DatabasePath);

            Assert.Equal("Hull", Pelratia.AdvancedServices.Tracking.StatusDuration.Fetch(8302).ToAddress.AddressLine2);
        }

        [Fact]
        public void AnAttributesNumberAndFlagAreReadAsTheirTypes()
        {
            var job = System.Xml.Linq.XElement.Parse("<Job Pallets=\"12\" Urgent=\"true\" />");

            // The attribute text "12" is read as the int 12, and "true" at the next line as the
            // bool true.
            Assert.Equal(12, Pelratia.Base.DataAccess.DataField.GetValue<int>(job.Attribute("Pallets")));
            Assert.True(Pelratia.Base.DataAccess.DataField.GetValue<bool>(job.Attribute("Urgent")));
        }

        [Fact]
        public void PalletDataForAStatusWithoutAManifestFailsInsteadOfLeavingTheDeliveryOut()
        {
            TestDevice.Start();
            // The StatusChange has no fields set, and ThrowsAny passes for any exception type.
            Assert.ThrowsAny<Exception>(() => Pelratia.AdvancedServices.Torvelin.PalletData.GeneratePalletData(new List<Pelratia.AdvancedServices.Drivers.StatusChange> { new Pelratia.AdvancedServices.Drivers.StatusChange() }));
        }

        [Fact]
        public void AFilterOnAPlainTimeOrDateColumnComparesItsTimeOfDayOrDate()
        {
            var filter = new Pelratia.AdvancedServices.Core.UI.Filter();
            // The column has the "HH:mm" format, so the expected filter compares only TimeOfDay
            // against TimeSpan.Parse("08:30"). The second line's column has no format and is
            // compared by Date.
            filter.FilterLines[0].GridColumnDefinition = new Pelratia.Base.ViewModel.GridColumnDefinition { BindingPath = "ArrivalTime", TypeAsString = "System.DateTime", DataFormatString = "HH:mm" };
            filter.FilterLines[0].Value = "08:30";
            filter.FilterLines.Add(new Pelratia.Base.UI.FilterLine { GridColumnDefinition = new Pelratia.Base.ViewModel.GridColumnDefinition { BindingPath = "LoadDate", TypeAsString = "System.DateTime" }, Value = "2026-12-14" });

            string applied = filter.GetFilterToApply();
            Assert.Contains("Convert.ToDateTime(ArrivalTime).TimeOfDay = TimeSpan.Parse(\"08:30\")", applied);
            Assert.Contains("Convert.ToDateTime(LoadDate).Date = Convert.ToDateTime(\"2026-12-14\").Date", applied);
        }
    }
}
