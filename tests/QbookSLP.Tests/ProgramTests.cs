using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace QbookSLP.Tests
{
    /// <summary>
    /// Runs the built QbookSLP.exe under mono as the calling program would, with line files
    /// written to a temporary folder, and reads its exit code and console output.
    /// </summary>
    public class ProgramTests
    {
        private const int WaitMilliseconds = 60000;

        /// <summary>
        /// A debit, a negative debit, a matching credit, a padded account, and a fourth line beyond
        /// a count of 3.
        /// </summary>
        private const string Lines = "1~000010050 ~Checking   \n1~000002000-~Office Supplies\n2~000008050 ~Sales Income\n1~000099999 ~Extra\n";

        private static readonly string Exe = typeof(ProgramTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(attribute => attribute.Key == "QbookSLPExe").Value;

        [Fact]
        public void PostsTheFirstCountLinesWithTheirSidesAndClass()
        {
            (int exitCode, string output) = Run(null, null, "R1", WriteLines(Lines), "3", "2026-12-01", "Sales");

            Assert.Equal(0, exitCode);
            Assert.Contains("Request R1 posted to the open company file:", output);
            Assert.Contains("Journal entry SLP dated 2026-12-01", output);
            Assert.Contains("  Debit: Checking 100.50 (class Sales)\n", output);
            Assert.Contains("  Debit: Office Supplies -20.00 (class Sales)\n", output);
            Assert.Contains("  Credit: Sales Income 80.50 (class Sales)\n", output);
            Assert.DoesNotContain("Extra", output);
        }

        [Theory]
        [InlineData("None", "C", "  Debit: Checking 100.50\n")]
        [InlineData("Sales", "fr_FR.UTF-8", "  Debit: Checking 100.50 (class Sales)\n")]
        public void PostsWithoutClassAndUnderAnyLocale(string className, string locale, string expectedLine)
        {
            (int exitCode, string output) = Run(locale, null, "R1", WriteLines(Lines), "3", "2026-12-01", className);

            Assert.Equal(0, exitCode);
            Assert.Contains(expectedLine, output);
            Assert.Contains("  Credit: Sales Income 80.50", output);
            Assert.Equal(className != "None", output.Contains("(class"));
        }

        [Theory]
        [InlineData(1, "Hmm, Something's missing", "3", null, null)]
        [InlineData(2, "Hmm, Something's missing", "0", "None", null)]
        [InlineData(3, "Yikes!", "3", "None", "/nonexistent/company.qbw")]
        // A count of 4 takes in the extra debit, so the entry is not in balance.
        [InlineData(4, "Something went wrong.", "4", "None", null)]
        public void ShowsADialogAndExitsWithItsCode(int expectedExitCode, string dialogTitle, string count, string className, string companyFile)
        {
            string[] args = new[] { "R1", WriteLines(Lines), count, "2026-12-01", className, companyFile }
                .Where(arg => arg != null).ToArray();

            (int exitCode, string output) = Run(null, dialogTitle, args);

            Assert.Equal(expectedExitCode, exitCode);
            Assert.DoesNotContain("posted", output);
            // Only the unbalanced entry had a session, which must still be ended and closed.
            Assert.Equal(expectedExitCode == 4, output.Contains("Session ended.\nConnection closed.\n"));
        }

        private static string WriteLines(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "qbookslp-" + Guid.NewGuid() + ".txt");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Starts the program; where a dialog title is given, waits for that dialog and presses
        /// Return on it. A program still running after the wait is killed and fails the test.
        /// </summary>
        private static (int, string) Run(string locale, string dialogTitle, params string[] args)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("mono") { RedirectStandardOutput = true };
            startInfo.ArgumentList.Add(Exe);
            foreach (string arg in args)
            {
                startInfo.ArgumentList.Add(arg);
            }
            if (locale != null)
            {
                startInfo.Environment["LANG"] = locale;
                startInfo.Environment["LC_ALL"] = locale;
            }
            using Process process = Process.Start(startInfo);
            Task<string> output = process.StandardOutput.ReadToEndAsync();
            try
            {
                if (dialogTitle != null)
                {
                    string window = Xdotool("search", "--sync", "--onlyvisible", "--name", dialogTitle).Split('\n')[0];
                    Xdotool("windowfocus", "--sync", window, "key", "Return");
                }
                Assert.True(process.WaitForExit(WaitMilliseconds), "QbookSLP did not exit.");
            }
            finally
            {
                if (!process.HasExited)
                {
                    process.Kill(true);
                }
            }
            return (process.ExitCode, output.Result);
        }

        private static string Xdotool(params string[] args)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("xdotool", args) { RedirectStandardOutput = true };
            using Process process = Process.Start(startInfo);
            Task<string> output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(WaitMilliseconds))
            {
                process.Kill(true);
                Assert.Fail("xdotool " + string.Join(" ", args) + " timed out.");
            }
            return output.Result.Trim();
        }
    }
}
