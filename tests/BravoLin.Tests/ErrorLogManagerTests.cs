/*
 * Checks that logging an exception creates exactly one new Err_ file, named with fourteen digits,
 * in the current directory. The file must begin with the exception type and message.
 */
using System;
using System.IO;
using System.Linq;
using BravoLin.Managers.Files;
using BravoLin.Utility;
using Xunit;

namespace BravoLin.Tests
{
    public class ErrorLogManagerTests
    {
        [Fact]
        public void ExceptionIsWrittenToErrFile()
        {
            DateTime start = DateTime.Now;
            ErrorLogManager.GetInstance().WriteLog(new InvalidOperationException("device lost"));

            // The name built from the start time is a lower bound. Names that sort ordinally at or
            // above it were created during this test, and Single requires exactly one such file.
            string name = Constants.CreateDateTimeStr(start, "Err_", ".txt");
            string file = Directory.GetFiles(Constants.GetCurrentDirectory(), "Err_*.txt")
                .Select(Path.GetFileName).Where(f => string.CompareOrdinal(f, name) >= 0).Single();
            Assert.Matches(@"^Err_\d{14}\.txt$", file);
            string text = File.ReadAllText(Path.Combine(Constants.GetCurrentDirectory(), file));
            Assert.StartsWith("System.InvalidOperationException:device lost", text);
            File.Delete(Path.Combine(Constants.GetCurrentDirectory(), file));
        }
    }
}
