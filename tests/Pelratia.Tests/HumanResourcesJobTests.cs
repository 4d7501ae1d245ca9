/*
 * Drives the HumanResourcesHub program end to end against a test server that runs in this process.
 * Most tests add records to the shared DataStore, then feed a scripted list of commands to a
 * device process through ProgramTests and search the captured screen text. The other tests build
 * the App in this process and push server actions through the pull-notification queue. Run first
 * signs in and waits for the start-up download. Queue writes serialized PullNotification records,
 * and Pull also runs their download and checks the count. Tests remove in finally blocks what they
 * added or changed, because the tests share the store.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Android.App;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.ObjectModel;
using Pelratia.Stubs.Server.Framework;
using SkiaSharp;
using Xunit;

namespace Pelratia.Tests
{
    /// <summary>
    /// HumanResourcesHub's expenses, documents, settings and server actions. The stand-in
    /// server's records are shared by the tests: a test adds its own records and takes them away again.
    /// </summary>
    public class HumanResourcesJobTests
    {
        /// <summary>
        /// An expression-bodied property, so it reaches into the first service of the running host
        /// on every use; the host must already be started (TestServer.Start) before any access.
        /// </summary>
        private static DataStore Store => TestServer.host.Services.First().Handler.Store;

        /// <summary>
        /// Walks up from the test binaries' folder one parent at a time until a folder holds the
        /// solution file, then joins the relative path onto it; the solution file must lie in some
        /// ancestor folder.
        /// </summary>
        private static string SolutionFile(string path)
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Pelratia.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            return Path.Combine(root, path);
        }

        [Fact]
        public void ExpenseClaimsAreDeletedAndClaimedWithAPhotoFromTheGallery()
        {
            // Started before Store is read, since Store resolves through the host's services.
            TestServer.Start();
            // Noon of today in the sortable "s" form, used for every date element of the seeded
            // claim; the list shows it as today in "dd MMMM yyyy".
            string today = DateTime.Today.AddHours(12).ToString("s");
            // Seeds pending, deletable claim 9105 for staff 201; its description id 2 is listed as
            // Subsistence, as a later assertion checks.
            Store.Add(XElement.Parse("<ExpenseClaim><Id>9105</Id><CompanyId>1</CompanyId><DateTimeCreated>" + today + "</DateTimeCreated><DateTimeUpdated>" + today + "</DateTimeUpdated><ClaimId>EC-9105</ClaimId><StaffId>201</StaffId><ExpenseDescriptionId>2</ExpenseDescriptionId><Date>" + today
                + "</Date><NetAmount>4.2</NetAmount><VatAmount>0</VatAmount><Amount>4.2</Amount><PaidBy>Cash</PaidBy><Status>Pending</Status><CurrencyCode>GBP</CurrencyCode><CanBeDeleted>true</CanBeDeleted></ExpenseClaim>"));
            try
            {
                // The script views claim 9105's photos and deletes it, builds a 12.50 claim with a
                // picture picked from a file, submits it, and then reaches the list's Refresh and
                // the new claim's Photo after the "jobs" command.
                string screen = Run("tap Expense claims", "tap Photo", "tap OK", "tap Delete", "tap Yes",
                    "type Amount 12.50", "tap Attach photo", "tap Add", "tap Find image from existing file", "pick " + SolutionFile("stubs/Server/files/receipt-EC-1101.png"),
                    "tap File name", "tap Done", "tap Close", "type Expense Parking", "tap Submit", "tap Yes",
                    "show", "show", "show", "show", "jobs", "tap Refresh", "show", "tap Photo");
                // The expense picker lists three descriptions with Fuel preselected.
                Assert.Contains("Expense: <Fuel> (Fuel | Parking | Subsistence)", screen);
                // Claim 9105 as listed before its deletion: status, today's date, description,
                // amount to two decimals, payment method.
                Assert.Contains("Pending " + DateTime.Today.ToString("dd MMMM yyyy") + " Subsistence 4.20 Cash", screen);
                // The claim has no files: its Photo says so.
                Assert.Contains("There are no attachments.", screen);
                // The picked picture is attached as its scaled JPEG copy.
                Assert.Contains("> File name receipt-EC-1101.jpg", screen);
                Assert.Contains("## receipt-EC-1101.jpg", screen);
                // Before synchronisation the submitted claim is listed as Uploading, with the
                // Parking description that was typed.
                Assert.Contains("Uploading " + DateTime.Today.ToString("dd MMMM yyyy") + " Parking 12.50 Cash", screen);
                // The deletion reached the server: record 9105 is gone from the store.
                Assert.DoesNotContain(Store.Records("ExpenseClaim"), r => r.Long("Id") == 9105);
                // The synchronisation uploads the claim; the list's refresh then shows the server's state of it.
                Assert.Contains(Store.Records("ExpenseClaim"), r => r.Long("StaffId") == 201 && decimal.Parse(r.Text("Amount"), System.Globalization.CultureInfo.InvariantCulture) == 12.5m);
                // Only the text from the last "toolbar:" marker onward is searched, the screen
                // after Refresh; earlier dumps still hold the Uploading row and the deleted claim.
                string refreshed = screen.Substring(screen.LastIndexOf("toolbar:"));
                Assert.Contains("Pending " + DateTime.Today.ToString("dd MMMM yyyy") + " Parking 12.50 Cash", refreshed);
                Assert.DoesNotContain("Uploading", refreshed);
                Assert.DoesNotContain("Subsistence 4.20", refreshed);
                // The server files the uploaded photo as the claim's file, which the claim's Photo lists.
                Assert.Matches(@"> File name [0-9a-f-]{36}-receipt-EC-1101\.jpg", refreshed);
                // The file the server got is a JPEG of the picked picture, at its size (no side over the scaled copy's 1280).
                string url = Store.Records("FilePreview").Last(r => r.Text("CabinetName") == "StaffExpenseCabinet").Text("Url");
                // .Result blocks the test until the whole file has been downloaded.
                byte[] uploaded = new System.Net.Http.HttpClient().GetByteArrayAsync(TestServer.Url + url).Result;
                // SKCodec reads the file's header, so this checks the server got JPEG data rather
                // than the picked PNG.
                Assert.Equal(SKEncodedImageFormat.Jpeg, SKCodec.Create(new MemoryStream(uploaded)).EncodedFormat);
                // Both bitmaps are disposed when the using block ends, even if an assertion fails.
                using (SKBitmap photo = SKBitmap.Decode(uploaded), picked = SKBitmap.Decode(SolutionFile("stubs/Server/files/receipt-EC-1101.png")))
                {
                    // Equal dimensions show this picture was not downscaled on its way to the
                    // server.
                    Assert.Equal((picked.Width, picked.Height), (photo.Width, photo.Height));
                    // Each pixel pair's summed absolute RGB difference must stay under 24 to allow
                    // for JPEG loss: differences of 10, 8 and 5 sum to 23 and pass, while 10, 8
                    // and 6 sum to 24 and fail. Alpha is not compared.
                    Assert.All(photo.Pixels.Zip(picked.Pixels), p => Assert.True(Math.Abs(p.First.Red - p.Second.Red) + Math.Abs(p.First.Green - p.Second.Green) + Math.Abs(p.First.Blue - p.Second.Blue) < 24, p.ToString()));
                }
            }
            finally
            {
                // Removes both the seeded claim, in case its deletion failed, and the uploaded
                // claim, found by staff 201 and an amount of 12.5.
                Store.Remove("ExpenseClaim", r => r.Long("Id") == 9105 || (r.Long("StaffId") == 201 && decimal.Parse(r.Text("Amount"), System.Globalization.CultureInfo.InvariantCulture) == 12.5m));
                // Removes all previews in the expense cabinet, the uploaded photo's among them.
                Store.Remove("FilePreview", r => r.Text("CabinetName") == "StaffExpenseCabinet");
            }
        }

        /// <summary>
        /// A claim's file whose address carries a query must open at the server address plus that
        /// path and query, unchanged.
        /// </summary>
        [Fact]
        public void AClaimsFileOpensAtItsAddressWithItsQuery()
        {
            TestServer.Start();
            string file = "/files/receipt-EC-1101.png?page=2&size=full";
            // The preview's Url keeps its query string; the test expects that text both as the
            // tappable name and in the opened address.
            Store.Add(new XElement("FilePreview", new XElement("DocumentId", "EC-1101"), new XElement("CabinetName", "Expenses"), new XElement("Url", file)));
            try
            {
                string screen = Run("tap Expense claims", "tap Photo #2", "tap receipt-EC-1101.png?page=2&size=full");
                // The trailing space makes the match end exactly after the query, so a cut or
                // extended address fails.
                Assert.Contains("dat=" + TestServer.Url + file + " ", screen);
            }
            finally
            {
                // The added preview is found again by its unique Url.
                Store.Remove("FilePreview", r => r.Text("Url") == file);
            }
        }

        [Fact]
        public void ANewDocumentIsViewedAndAnsweredAndItsOpeningQueuedForUpload()
        {
            TestServer.Start();
            // Single fails unless exactly one recipient 1401 is seeded; the live element is kept
            // so the later assertions read what the upload wrote into it.
            XElement recipient = Store.Records("PublishedDocumentRecipient").Single(r => r.Long("Id") == 1401);
            // Deep copy of the seeded state, which finally puts back.
            var before = new XElement(recipient);
            try
            {
                // The two lists opened in turn, searched and refreshed, as a staff member goes back and forth between them.
                var turns = Enumerable.Repeat(new[] { "tap New documents", "tap Refresh", "menu", "tap My documents", "type Search fuel", "menu" }, 5).SelectMany(c => c);
                // Each Finish first returns a message dismissed by OK: the unanswered question,
                // then the declaration, then the signature. Only after the pad is drawn on does
                // Submit lead to the Yes confirmation.
                string screen = Run(turns.Concat(new[] { "tap New documents", "tap View", "tap Next", "tap Next", "tap OK",
                    "tap Select an answer", "tap 10 hours", "tap Next", "tap Finish", "tap OK", "tap I have read", "tap Finish", "tap OK",
                    "tap Tap to sign", "draw drawSignature", "tap Submit", "tap Finish", "tap Yes", "show", "show", "menu", "tap My documents", "show",
                    "type Search fuel", "show" }).ToArray());
                // A crash in the device process shows in its output, so its absence is checked
                // before any content.
                Assert.DoesNotContain("Unhandled exception", screen);
                // Carriage returns are removed so the line-break checks hold whatever newline the
                // device writes.
                Assert.Contains("Driver handbook 2026\n  [Next]", screen.Replace("\r", ""));
                // An unanswered mandatory question keeps the staff member on the questions.
                Assert.Contains("Please answer question 1.", screen);
                Assert.Contains("> 1. What is the maximum daily driving time? 10 hours", screen);
                Assert.Contains("I have read and understood the handbook.", screen);
                // Finish asks for the declaration first, then for the signature.
                Assert.Contains("Please accept the declaration.", screen);
                Assert.Contains("Please sign the document.", screen);
                // A finger's stroke on the signature page's pad signs it; the signed document is uploaded and listed with
                // the staff member's documents, with its signing date.
                Assert.Contains("pad: drawSignature", screen);
                Assert.Contains("Are you sure you want to sign this document?", screen);
                // From the last empty search box onward is the My documents list after the final
                // open, before the search text is typed.
                string mine = screen.Substring(screen.LastIndexOf("Search documents: ________")).Replace("\r", "");
                Assert.Contains("Fuel card policy", mine);
                Assert.Contains("Signed on\n  20/11/2026", mine);
                // Searching only after the handbook's title checks the date shown beside that
                // document, not one beside another.
                Assert.Contains("Signed on\n  " + DateTime.Today.ToString("dd/MM/yyyy"), mine.Substring(mine.IndexOf("Driver handbook 2026")));
                // The search lists only the documents whose title holds its text.
                string found = screen.Substring(screen.LastIndexOf("Search documents: ____fuel____"));
                Assert.Contains("Fuel card policy", found);
                Assert.DoesNotContain("Driver handbook 2026", found);
                // The first-opened update and the signed document were queued and uploaded by the synchronisation.
                Assert.NotNull(recipient.Element("FirstOpened"));
                Assert.Equal("Signed", recipient.Text("Status"));
                // The signature must be upper-case hexadecimal in whole groups of four digits, at
                // least eight digits in all.
                Assert.Matches("^([0-9A-F]{4}){2,}$", recipient.Text("Signature"));
            }
            finally
            {
                // Restores the recipient's original children and removes the answers and updates
                // the run added, leaving record 1401 as seeded.
                recipient.ReplaceNodes(before.Nodes());
                Store.Remove("DocumentAnswer", r => r.Long("PublishedDocumentRecipientId") == 1401);
                Store.Remove("DocumentUpdate", r => r.Long("PublishedDocumentRecipientId") == 1401);
            }
        }

        [Fact]
        public void SettingsHelpAndAboutShowAndTheAccountLogsOut()
        {
            // A leave request queued and sent by the synchronisation, which the server acknowledges: the log-out has nothing
            // left to warn of.
            string screen;
            try
            {
                // The leave request is sent and confirmed with Yes, then "jobs" comes before the
                // log-out, as the comment above relies on the request having been sent.
                screen = Run("tap Settings", "tap Done", "tap Help", "menu", "tap About", "menu", "tap Leave requests", "type date2 2027-03-01", "type date1 2027-03-01",
                    "tap Send", "tap Yes", "jobs", "menu", "tap Account", "tap Log out");
            }
            finally
            {
                // Cleanup runs in finally whether or not Run throws, and before the assertions, so
                // a failed assertion cannot leave the request in the store.
                Store.Remove("LeaveRequest", r => r.Text("FromTime").StartsWith("2027-03-01"));
            }
            Assert.Contains("## Settings", screen);
            Assert.Contains("> Reset", screen);
            Assert.Contains("web: https://help.pelratia.example/apps/teamadmin/default.htm?S1=Y&S2=Y&S3=Y", screen);
            Assert.Contains("> Support Telephone", screen);
            // This warning's absence shows nothing was left unsent when the log-out ran.
            Assert.DoesNotContain("Some items have not been sent yet", screen);
            // LastIndexOf finds the final heading; "## Login" is 8 characters, so cutting 8 past
            // that index and checking the end proves the last screen is the login page.
            Assert.EndsWith("## Login", screen.Substring(0, screen.LastIndexOf("## ") + 8));
        }

        [Fact]
        public void APasscodeSetInSettingsSignsTheStaffMemberInAfterLogOut()
        {
            // Sets passcode 4821, logs out, types the wrong code 1234 first and dismisses its
            // message, then types 4821.
            string screen = Run("tap Settings", "tap Set passcode", "type field1 4821", "tap OK", "menu", "tap Account", "tap Log out",
                "tap Passcode", "type Passcode 1234", "tap Login", "tap OK", "type Passcode 4821", "tap Login", "menu");
            Assert.Contains("> Remove passcode", screen);
            // The login page offers the password and the passcode; the device has no biometric sensor.
            Assert.Contains("## Login   [menu]\n  [Password]\n  [Passcode]\n---", screen.Replace("\r", ""));
            Assert.Contains("The passcode does not match.", screen);
            // The menu title appears after the mismatch message, so the second, correct passcode
            // signed in.
            Assert.Contains("TEAM ADMIN", screen.Substring(screen.LastIndexOf("The passcode does not match.")));
            Assert.DoesNotContain("not implemented in the portable version", screen);
        }

        /// <summary>
        /// The application identifier written into every queued notification, so the program picks
        /// the notifications up as its own.
        /// </summary>
        private const string HumanResourcesHub = "com.pelratia.advancedservices.humanresourceshub";

        /// <summary>
        /// Deserializes an XML string into T with XmlSerializer; here it turns the seeded server
        /// XML into local records, which are then saved through their own Save.
        /// </summary>
        private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        /// <summary>
        /// Starts the device and server, signs in over the data client, then stores the session id
        /// before selecting company 1 on the shared Application state.
        /// </summary>
        private static void SignIn()
        {
            TestDevice.Start();
            TestServer.Start();
            var response = DataClientTests.SignIn("sarah.staff", "TeamAdmin1!");
            Pelratia.AdvancedServices.Core.Application.SessionId = response.SessionId;
            Pelratia.AdvancedServices.Core.Application.SelectCompany(1);
        }

        /// <summary>
        /// Static, so the App is built at most once per test run and reused by every later test
        /// that starts it.
        /// </summary>
        private static Pelratia.AdvancedServices.HumanResourcesHub.App app;

        /// <summary>
        /// The program as its start leaves it: App built once, on the device's UI thread (its actions registered), staff
        /// member signed in.
        /// </summary>
        private static void StartHumanResourcesHub()
        {
            TestDevice.Start();
            if (app == null)
            {
                // The App is built on the main looper's thread by posting to it; the wait then
                // polls until the posted action has assigned it.
                new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => app = new Pelratia.AdvancedServices.HumanResourcesHub.App());
                Assert.True(TestDevice.WaitFor(() => app != null));
            }
            SignIn();
        }

        /// <summary>
        /// A run on the device's screen, once the stand-in server in this process has answered the start-up download
        /// (its first answer is slow): the menu opens only after the first-time setup has ended.
        /// </summary>
        private static string Run(params string[] commands)
        {
            // Called before every device run so the device process meets a server that has already
            // given its first answer.
            AnswerStartUp();
            return ProgramTests.RunHumanResources("TeamAdmin1!", commands);
        }

        private static void AnswerStartUp()
        {
            SignIn();
            // TaskCompletionSource turns the event-based call into a task; a failed call sets
            // null, which the assertion below rejects.
            var done = new System.Threading.Tasks.TaskCompletionSource<string>();
            var client = Pelratia.AdvancedServices.DataClient.ServiceReference.ServiceFactory.Create();
            client.FetchHumanResourcesStartupInformationCompleted += (s, e) => done.TrySetResult(e.Error == null ? e.Result : null);
            client.FetchHumanResourcesStartupInformationAsync(1, 201, "");
            // .Result blocks until the Completed handler has run.
            Assert.NotNull(done.Task.Result);
        }

        /// <summary>
        /// Puts server actions in the stand-in's pull-notification queue (each with the queue id the program
        /// acknowledges) and runs the synchronisation's download of them.
        /// </summary>
        private static void Pull(params (string Action, string Argument)[] actions)
        {
            Queue(actions);
            // DownloadAsync must report as many notifications as were queued, so all of them were
            // downloaded in this one pass.
            Assert.Equal(actions.Length, PullNotificationDownload.DownloadAsync().Result);
        }

        /// <summary>Puts server actions in the stand-in's pull-notification queue, for the program's next synchronisation.</summary>
        private static void Queue(params (string Action, string Argument)[] actions)
        {
            foreach (var (action, argument) in actions)
            {
                // One fresh store id serves as both the notification's Id and the queue id in its
                // data.
                long id = Store.NewId();
                // The data holds two key-value pairs: the action name with its argument, and the
                // queue id.
                var data = new NameValueItemCollection { new NameValueItem { Key = action, Value = argument }, new NameValueItem { Key = "PullNotificationQueueId", Value = id.ToString() } };
                var writer = new StringWriter();
                // Serialized with XmlSerializer and parsed back, so the store holds the
                // notification in that serializer's XML form, for company 1 and this program.
                new XmlSerializer(typeof(PullNotification)).Serialize(writer, new PullNotification { Id = id, CompanyId = 1, ApplicationIdentifier = HumanResourcesHub, MessageData = data });
                Store.Add(XElement.Parse(writer.ToString()));
            }
        }

        /// <summary>
        /// Reads the local collection and returns null when the id is absent, which the waits use
        /// to detect a deletion.
        /// </summary>
        private static PublishedDocumentRecipient Recipient(long id) => PublishedDocumentRecipientCollection.Fill().FirstOrDefault(r => r.Id == id);

        [Fact]
        public void ServerActionsPulledBySynchronisationUpdateTheRecordsAndNotify()
        {
            StartHumanResourcesHub();
            // {0} takes the status, so one template seeds the server's record and builds the local
            // copy in another state; the recipient's template takes the deadline in the same way.
            const string claim = "<ExpenseClaim><Id>9108</Id><CompanyId>1</CompanyId><DateTimeCreated>2026-12-11T09:00:00</DateTimeCreated><DateTimeUpdated>2026-12-11T09:00:00</DateTimeUpdated><ClaimId>EC-9108</ClaimId><StaffId>201</StaffId><ExpenseDescriptionId>3</ExpenseDescriptionId><Date>2026-12-11T09:00:00</Date><NetAmount>5</NetAmount><VatAmount>1</VatAmount><Amount>6</Amount><PaidBy>Cash</PaidBy><Status>{0}</Status><RejectionReason></RejectionReason><CurrencyCode>GBP</CurrencyCode></ExpenseClaim>";
            const string leave = "<LeaveRequest><Id>9118</Id><CompanyId>1</CompanyId><DateTimeCreated>2026-12-11T09:00:00</DateTimeCreated><DateTimeUpdated>2026-12-11T09:00:00</DateTimeUpdated><RequestId>LR-9118</RequestId><StaffId>201</StaffId><LeaveDescriptionId>1</LeaveDescriptionId><FromTime>2027-02-01T00:00:00</FromTime><ToTime>2027-02-01T23:59:59</ToTime><Days>1</Days><HolidayDays>1</HolidayDays><Note></Note><RejectionReason></RejectionReason><Status>{0}</Status></LeaveRequest>";
            const string recipient = "<PublishedDocumentRecipient><Id>9148</Id><CompanyId>1</CompanyId><Active>true</Active><PublishedDocumentId>1301</PublishedDocumentId><DocumentGuid>9a0d5c00-0000-4000-8000-000000001201</DocumentGuid><DocumentRecipientGuid>c3e81f00-0000-4000-8000-000000009148</DocumentRecipientGuid><StaffId>201</StaffId><AvailableDate>2026-12-01T09:00:00</AvailableDate><WarningDate>2027-01-15T00:00:00</WarningDate><DeadlineDate>{0}</DeadlineDate><PublishedOn>2026-12-13T09:00:00</PublishedOn><Status>AwaitingSignature</Status><DocumentId>1201</DocumentId><DocumentTitle>Safety briefing</DocumentTitle><DocumentVersion>1</DocumentVersion><DocumentType>Pdf</DocumentType><HasSignature>false</HasSignature></PublishedDocumentRecipient>";
            // The server copies get their final states; the local copies saved below are Pending,
            // so the pulled actions must move them.
            Store.Add(XElement.Parse(string.Format(claim, "Accepted")));
            Store.Add(XElement.Parse(string.Format(leave, "Rejected")));
            Store.Add(XElement.Parse(string.Format(recipient, "2027-01-22T00:00:00")));
            var shown = new System.Text.StringBuilder();
            // Messages may arrive on another thread, so both appending and reading lock the
            // builder.
            Action<string> show = line => { lock (shown) shown.AppendLine(line); };
            Func<string> text = () => { lock (shown) return shown.ToString(); };
            DeviceHost.Message += show;
            try
            {
                // The staff record comes first: the document download reads the staff member it names.
                Pull(("StaffChanged", "201"));
                // Staff.Fetch keeps returning a new record until the pulled staff change has been
                // stored.
                Assert.True(TestDevice.WaitFor(() => !Staff.Fetch(201).IsNew));

                Read<ExpenseClaim>(string.Format(claim, "Pending")).Save();
                Read<LeaveRequest>(string.Format(leave, "Pending")).Save();
                // Status actions take "id-status" arguments; the publication action takes the
                // title, a dash, and a date.
                Pull(("ExpenseClaimStatusChanged", "9108-Accepted"), ("LeaveRequestStatusChanged", "9118-Rejected"), ("DocumentPublished", "Safety briefing-13/12/2026"));
                // Waits until the recipient is stored locally and all three notification titles
                // have appeared; the collected text becomes the failure message.
                Assert.True(TestDevice.WaitFor(() => Recipient(9148) != null && text().Contains("EXPENSE CLAIM") && text().Contains("LEAVE REQUEST") && text().Contains("NEW DOCUMENT RECEIVED")), text());
                Assert.Equal(ExpenseStatus.Accepted, ExpenseClaim.Fetch(9108).Status);
                Assert.Equal(LeaveStatus.Rejected, LeaveRequest.Fetch(9118).Status);
                Assert.Contains("EXPENSE CLAIM - ACCEPTED - Claim for £6 on", text());
                Assert.Contains("has been updated to \"Accepted\"", text());
                Assert.Contains("LEAVE REQUEST - REJECTED - Request beginning", text());
                Assert.Contains("NEW DOCUMENT RECEIVED - Safety briefing", text());
                // The menu's summary of documents to sign counts the new one (available, neither due soon nor overdue).
                Assert.True(PublishedDocumentRecipientCollection.GenerateSummary().Item3 >= 1);

                // The server moved the deadline, then withdrew the document.
                Store.Remove("PublishedDocumentRecipient", r => r.Long("Id") == 9148);
                // Re-seeding with a later deadline stands for the server's change before the dates
                // action is pulled.
                Store.Add(XElement.Parse(string.Format(recipient, "2027-02-05T00:00:00")));
                Pull(("PublishedDocumentDatesChanged", "1-9148"));
                Assert.True(TestDevice.WaitFor(() => Recipient(9148)?.DeadlineDate == new DateTime(2027, 2, 5)));
                Pull(("PublishedDocumentDeleted", "1-9148"));
                Assert.True(TestDevice.WaitFor(() => Recipient(9148) == null));
                // Each notification was acknowledged, so the server's queue is empty again.
                Assert.True(TestDevice.WaitFor(() => Store.Records("PullNotification").Count == 0));
            }
            finally
            {
                // Unsubscribing keeps later tests' messages out of this builder.
                DeviceHost.Message -= show;
                Store.Remove("ExpenseClaim", r => r.Long("Id") == 9108);
                Store.Remove("LeaveRequest", r => r.Long("Id") == 9118);
                Store.Remove("PublishedDocumentRecipient", r => r.Long("Id") == 9148);
            }
        }

        [Fact]
        public void AClaimRejectedWhileTheListIsOpenShowsItsReasonWhenTapped()
        {
            // Signs in and answers the start-up download in this process; the device process logs
            // in through its own commands below.
            AnswerStartUp();
            string day = DateTime.Today.ToString("dd MMMM yyyy");
            string claim = "<ExpenseClaim><Id>9109</Id><CompanyId>1</CompanyId><DateTimeCreated>{0}</DateTimeCreated><DateTimeUpdated>{0}</DateTimeUpdated><ClaimId>EC-9109</ClaimId><StaffId>201</StaffId><ExpenseDescriptionId>2</ExpenseDescriptionId><Date>{0}</Date>"
                + "<NetAmount>9</NetAmount><VatAmount>0</VatAmount><Amount>9</Amount><PaidBy>Cash</PaidBy><Status>{1}</Status><RejectionReason>{2}</RejectionReason><CurrencyCode>GBP</CurrencyCode></ExpenseClaim>";
            // Seeded Pending with an empty reason, so the list first shows it as pending.
            Store.Add(XElement.Parse(string.Format(claim, DateTime.Today.AddHours(12).ToString("s"), "Pending", "")));
            try
            {
                // The list shows the claim pending; the server then rejects it and says so by a server action.
                string screen = ProgramTests.Run("HumanResourcesHub", ProgramTests.HumanResourcesLogin("TeamAdmin1!").Concat(new[] { "tap Expense claims", "show" }).ToArray(), "Pending " + day + " Subsistence 9.00 Cash", () =>
                {
                    Store.Remove("ExpenseClaim", r => r.Long("Id") == 9109);
                    Store.Add(XElement.Parse(string.Format(claim, DateTime.Today.AddHours(12).ToString("s"), "Rejected", "No receipt")));
                    Queue(("ExpenseClaimStatusChanged", "9109-Rejected"));
                }, "jobs", "show", "tap Rejected " + day, "show");
                Assert.Contains("Rejection reason: No receipt", screen);
            }
            finally
            {
                Store.Remove("ExpenseClaim", r => r.Long("Id") == 9109);
            }
        }

        [Fact]
        public void AMalformedActionArgumentIsLoggedNotThrown()
        {
            StartHumanResourcesHub();
            // Console.Error is redirected to capture logged exceptions and restored in finally, so
            // later tests write to the real stream.
            var log = new StringWriter();
            var error = Console.Error;
            Console.SetError(log);
            try
            {
                // No id, an id without its status, a status the claim does not know.
                Pull(("ExpenseClaimStatusChanged", "abc"), ("LeaveRequestStatusChanged", "1102"), ("PublishedDocumentDeleted", "9148"));
                // A condition that is never true makes WaitFor a fixed pause bounded by its second
                // argument, giving the actions time to be processed.
                TestDevice.WaitFor(() => false, 2);
            }
            finally
            {
                Console.SetError(error);
            }
            // The two messages match a failed number parse of "abc" and an index past the end for
            // an argument with no second part after a dash.
            Assert.Contains("'abc' was not in a correct format", log.ToString());
            Assert.Contains("Index was outside the bounds of the array", log.ToString());
        }
    }
}
