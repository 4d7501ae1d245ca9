/*
 * Runs the device program as a child dotnet process, on a new or given storage folder, and writes
 * each command to its standard input. It returns everything the process printed, standard output
 * followed by standard error, as the "screen" that tests search. Login and HumanResourcesLogin
 * build the commands that point the program at the running test server and sign in, and
 * RunLoggedIn and RunHumanResources put them before a test's commands. One overload waits for
 * given text and then runs an action between two batches of commands, so a test can change server
 * records mid-run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Pelratia.Tests
{
    /// <summary>The programs as a user runs them: the device stand-in's screen (stubs/Android/Device) fed commands, against the stand-in server.</summary>
    public class ProgramTests
    {
        /// <summary>
        /// Each call gets new storage, so no data kept by an earlier run is seen.
        /// </summary>
        internal static string Run(string head, params string[] commands)
        {
            return RunOn(NewStorage(), head, commands);
        }

        /// <summary>A device storage folder that no run has used.</summary>
        internal static string NewStorage() => Path.Combine(Path.GetTempPath(), "pelratia-device-" + Guid.NewGuid().ToString("N"));

        /// <summary>The device's screen on the storage given (a program started again on the data it kept).</summary>
        internal static string RunOn(string storage, string head, params string[] commands)
        {
            // Null awaited text skips the wait loop, and a null action is skipped by the ?. call.
            return RunOn(storage, head, commands, null, null);
        }

        /// <summary>
        /// The device's screen on fresh storage, fed the first commands; once the screen shows the text awaited, the
        /// action runs (the server's records change, say) and the other commands follow.
        /// </summary>
        internal static string Run(string head, string[] first, string awaited, Action then, params string[] rest)
        {
            return RunOn(NewStorage(), head, first, awaited, then, rest);
        }

        private static string RunOn(string storage, string head, string[] first, string awaited, Action then, params string[] rest)
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Pelratia.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Starts the built Device.dll from the Debug output under the solution root, so it
            // must be built first; head names the program the device runs.
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs/Android/Device/bin/Debug/net10.0/Device.dll") + "\" " + head)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // The device keeps its data in this folder, so two runs on the same folder share it.
            start.Environment["PELRATIA_DEVICE_ROOT"] = storage;
            using (var device = Process.Start(start))
            {
                // Standard error is read to its end in the background while output arrives line by
                // line through events, so neither pipe can fill and stall the process.
                var error = device.StandardError.ReadToEndAsync();
                var output = new System.Text.StringBuilder();
                // Null Data marks the end of the stream; the lock guards the builder against the
                // event thread.
                device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                device.BeginOutputReadLine();
                foreach (var command in first) device.StandardInput.WriteLine(command);
                // The wait lasts at most 120 seconds; if the text never shows, the action and the
                // remaining commands still run.
                var end = DateTime.UtcNow.AddSeconds(120);
                while (awaited != null && DateTime.UtcNow < end)
                {
                    // The text is checked under the lock, and the 100 ms sleep happens outside it.
                    lock (output) if (output.ToString().Contains(awaited)) break;
                    System.Threading.Thread.Sleep(100);
                }
                then?.Invoke();
                foreach (var command in rest) device.StandardInput.WriteLine(command);
                // "quit" ends the device's command loop after the last command.
                device.StandardInput.WriteLine("quit");
                // Allows 180 seconds to exit; the parameterless WaitForExit that follows also
                // waits until redirected output has been fully read, so the builder is complete.
                Assert.True(device.WaitForExit(180000), "the device did not stop");
                device.WaitForExit();
                // error.Result blocks until standard error has ended.
                lock (output) return output.ToString() + error.Result;
            }
        }

        /// <summary>
        /// TestServer.Start returns the server address, which is typed twice: once to add the
        /// server and once in its field. Quotes keep two-word field names as one name.
        /// </summary>
        internal static string[] Login(string user, string password)
        {
            string server = TestServer.Start();
            return new[] { "type \"New web server\" " + server, "tap Add web server", "type \"Web server\" " + server,
                "type Username " + user, "type Company 1", "type Password " + password, "tap Login" };
        }

        [Fact]
        public void BehaviourHubRefusesAWrongPassword()
        {
            string screen = Run("BehaviourHub", Login("hub.manager", "wrong"));
            Assert.Contains("The user name or password is not correct.", screen);
            Assert.DoesNotContain("DRIVER HOURS", screen);
        }
    
        internal static string RunLoggedIn(params string[] commands)
        {
            // After login, "menu" opens the menu before the test's own commands.
            var all = new System.Collections.Generic.List<string>(Login("hub.manager", "Behaviour1!")) { "menu" };
            all.AddRange(commands);
            return Run("BehaviourHub", all.ToArray());
        }

        [Fact]
        public void DriverLimitsShowTheChosenDriversWeeks()
        {
            string screen = RunLoggedIn("tap Driver limits", "tap Settings", "type picker2 All drivers", "back", "tap Driving limits");
            Assert.Contains("## Driver Driving Limits", screen);
            Assert.Contains("46:15:00 80:33:20", screen);
        }

        [Fact]
        public void AccountOffersFirstTimeSetupAndLogsOut()
        {
            string screen = RunLoggedIn("tap Account", "tap Run first time setup", "tap No", "tap Log out");
            Assert.Contains("Are you sure you want to rerun the first time setup?", screen);
            Assert.EndsWith("## Login", screen.Substring(0, screen.LastIndexOf("## ") + 8));
        }
    
        /// <summary>HumanResourcesHub's sign-in as sarah.staff on the stand-in server, ending on the open menu.</summary>
        internal static string[] HumanResourcesLogin(string password)
        {
            // Fields are named by single words here, so no quotes are needed, and no company is
            // typed, unlike Login.
            string server = TestServer.Start();
            return new[] { "type New " + server, "tap Add web server", "type Web " + server,
                "type Username sarah.staff", "type Password " + password, "tap Login", "menu" };
        }

        internal static string RunHumanResources(string password, params string[] commands)
        {
            var all = new System.Collections.Generic.List<string>(HumanResourcesLogin(password));
            all.AddRange(commands);
            return Run("HumanResourcesHub", all.ToArray());
        }

        [Fact]
        public void HumanResourcesHubRefusesAWrongPassword()
        {
            // With no commands after login, the output ends wherever the refused login leaves the
            // screen.
            string screen = RunHumanResources("wrong");
            Assert.Contains("The user name or password is not correct.", screen);
            Assert.DoesNotContain("TEAM ADMIN", screen);
        }

        [Fact]
        public void ReopenedInspectionKeepsItsSavedNumberAnswer()
        {
            TestDevice.Start();
            // A forms Application is created once, on the main looper, with the theme applied,
            // since layouts read its styles; the wait checks that a known style key is present.
            if (Xamarin.Forms.Application.Current == null)
            {
                new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => { Xamarin.Forms.Application.Current = new Xamarin.Forms.Application(); Pelratia.Common.Styles.ThemeManager.Apply(); });
                Assert.True(TestDevice.WaitFor(() => Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources.ContainsKey("labelHeaderMainStyle")));
            }
            // A number question limited to 1 to 10 with a saved answer of 7, placed in one group
            // of one definition.
            var question = new Pelratia.AdvancedServices.Questionnaires.Question { InputType = Pelratia.AdvancedServices.Questionnaires.InputType.Number, RangeMin = 1, RangeMax = 10,
                ResponseItem = new Pelratia.AdvancedServices.Questionnaires.ResponseItem { NumericResponse = 7 } };
            var group = new Pelratia.AdvancedServices.Questionnaires.QuestionGroup { Text = "Tyres" };
            group.QuestionCollection.Add(question);
            var definition = new Pelratia.AdvancedServices.Questionnaires.Definition { Response = new Pelratia.AdvancedServices.Questionnaires.Response() };
            definition.GroupCollection.Add(group);
            var data = new Pelratia.AdvancedServices.ViewModels.Inspections.InspectionDataWrapper { CurrentDefinition = definition };
            // Generating the layout must leave the saved answer of 7 as it was.
            var layout = Pelratia.AdvancedServices.UserInterface.Inspections.UIHelper.GenerateLayout(data, Pelratia.AdvancedServices.ViewModels.Inspections.InspectionWorkflowMode.PlanningQuestionnaire, false);
            Assert.Equal(7, question.ResponseItem.NumericResponse);
        }
    }
}
