/*
 * Runs each example program as a mono child process from its bin folder and checks what it prints
 * on stdout and stderr and the files it leaves behind. Every test gets its own empty temporary
 * working folder, where programs read and write files such as demo.txt, demo.bin and NORTHWND.MDF.
 * Deterministic programs are compared with an exact string. Random or timed ones are matched by
 * pattern and numeric ranges. The two network tests start a time server, then a client, on port
 * 13000.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// One class, so the tests run one after another: the two on port 13000 never overlap, and the
// timed demos (030 sleeps 500 ms before it looks at its thread) get the cores to themselves.
public class ProgramTests : IDisposable
{
    /// <summary>
    /// Found once for the whole class. If no ancestor folder holds Examples.slnx, Parent ends as
    /// null, the loop throws, and every test fails in the type initializer.
    /// </summary>
    static readonly string Root = FindRoot();
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with a fresh, empty folder.
    /// </summary>
    readonly string work = Directory.CreateTempSubdirectory("examples-").FullName;

    public void Dispose() => Directory.Delete(work, true);

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "Examples.slnx")))
            dir = dir.Parent;
        return dir.FullName;
    }

    /// <summary>
    /// The invariant culture reads '.' as the decimal point whatever the test machine's culture, as
    /// in "9.8596".
    /// </summary>
    static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

    // Starts <folder>/bin/<program>/<program>.exe under mono in the test's working folder.
    Process Start(string folder, string program)
    {
        // For example, Root/009_part/bin/TaskDemo/TaskDemo.exe.
        var info = new ProcessStartInfo("mono", Path.Combine(Root, folder, "bin", program, program + ".exe"))
        {
            WorkingDirectory = work,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        // A fixed UTF-8 locale for the child keeps its console output in line with
        // StandardOutputEncoding, so strings such as "übel" compare equal.
        info.Environment["LANG"] = "C.UTF-8";
        return Process.Start(info);
    }

    // Runs the program with a newline for its closing Console.Read/ReadLine; returns stdout and stderr.
    (string Out, string Err) Run(string folder, string program)
    {
        using var process = Start(folder, program);
        process.StandardInput.WriteLine();
        // Once input is closed, any further read by the program sees end of input instead of
        // blocking the test.
        process.StandardInput.Close();
        // Stderr is drained asynchronously while stdout is read here; reading both one after the
        // other could stall if the child filled the stderr pipe while the test waited on stdout.
        var err = process.StandardError.ReadToEndAsync();
        string output = process.StandardOutput.ReadToEnd();
        // Stdout has already closed by now, so this normally returns at once; the two-minute limit
        // only catches a program that hangs after closing its output.
        Assert.True(process.WaitForExit(120_000), program + " did not end");
        return (output, err.Result);
    }

    /// <summary>
    /// The expected strings use "\n" line ends, so any "\r\n" in the output fails the comparison.
    /// </summary>
    [Theory]
    [InlineData("003_part", "NonsenseAttribute", "Benutzerdefinierte Attribute der Klasse Dummy:\n NonsenseAttribute (Level: 13)\n System.SerializableAttribute\n")]
    [InlineData("008_part", "BinWrtRd", "4711\n3.1415926\nNicht übel\n")]
    [InlineData("014_part", "DeleDemo", "AAA\n\nAAA\nBBB\n")]
    [InlineData("014_part", "DelegateExample", "AAA\n")]
    [InlineData("018_part", "Main", "K1\nK2\nS\n")]
    [InlineData("019_part", "DuaLog", "NaN\n")]
    [InlineData("022_part", "AnoMeth", "4\nFalse\n")]
    [InlineData("022_part", "AnonClass", "System.Int32\n")]
    [InlineData("022_part", "Initialisierer", "1 2 3 \nabc 2 3.14 ")]
    [InlineData("022_part", "InstanzInitialisierer", "13\n4711\n")]
    [InlineData("026_part", "WaitWillTaskFactory", "Harmlos\nNormales Ende\n")]
    [InlineData("027_part", "DuaLog", "Log2-Argument muss > 0 sein.\nParameter name: arg\nActual value was -1.\n")]
    [InlineData("028_part", "Punkt", "-1\n")]
    [InlineData("029_part", "Figur", "A B C\nC B A\n\nA B C\nC B A\n")]
    [InlineData("031_part", "Mathe", "9.8596\n")]
    [InlineData("031_part", "StringUtilTest",
        "Dieser Satz passt nicht in eine Schmal \nZeile, die nur wenige Spalten umfasst. \n\n" +
        "Dieser Satz passt nicht in eine \nSchmal-Zeile, die nur wenige Spalten \numfasst. \n\n" +
        "Dieser Satz passt nicht in eine Schmal-Zeile, die nur wenige Spalten \numfasst. \n\n" +
        "Dieser \nSatz \npasst \nnicht in\neine \nSchmal \nZeile, \ndie nur \nwenige \nSpalten \numfasst.\n\n" +
        "Dieser \nSatz \npasst \nnicht in\neine \nSchmal-Z\neile, \ndie nur \nwenige \nSpalten \numfasst.\n")]
    public void PrintsWhatItComputes(string folder, string program, string expected)
    {
        // Only stdout is compared; stderr is ignored here.
        Assert.Equal(expected, Run(folder, program).Out);
    }

    [Fact]
    public void DataReaderDemoPrintsEveryCompanyNameInTableOrder()
    {
        var sqlite = new ProcessStartInfo("sqlite3") { WorkingDirectory = work };
        // This is the file name after the last backslash of the program's AttachDbFilename,
        // E:\Data\NORTHWND.MDF, and it is created in the working folder, where the connection
        // looks for it.
        sqlite.ArgumentList.Add("NORTHWND.MDF");
        // The keys ZETA, ALFA, MITT are not in sorted order, so the expected output confirms that
        // rows come back in table order rather than by key.
        sqlite.ArgumentList.Add("CREATE TABLE Customers (CustomerID TEXT PRIMARY KEY, CompanyName TEXT);" +
            "INSERT INTO Customers VALUES ('ZETA', 'Zeta Zubehör'), ('ALFA', 'Alfa & Söhne'), ('MITT', 'Mitte GmbH');");
        // Waiting makes sure the database file is written before the program starts; sqlite3's
        // exit code is not checked.
        using (var process = Process.Start(sqlite))
            process.WaitForExit();
        Assert.Equal("Zeta Zubehör\nAlfa & Söhne\nMitte GmbH\n", Run("006_part", "DataReaderDemo").Out);
    }

    [Fact]
    public void DataReaderDemoEndsWithTheAttachErrorWithoutADatabase()
    {
        // The fresh working folder has no NORTHWND.MDF, so opening the connection throws
        // FileNotFoundException and the program ends before printing anything.
        var (output, error) = Run("006_part", "DataReaderDemo");
        Assert.Equal("", output);
        Assert.Contains("FileNotFoundException: Cannot attach E:\\Data\\NORTHWND.MDF", error);
        // The attach error must be the only failure reported; nothing that runs after the failed
        // open may add a NullReferenceException.
        Assert.DoesNotContain("NullReferenceException", error);
    }

    [Fact]
    public void AutoFlushDemoWritesItsLinesAndTimesThem()
    {
        Assert.Matches(@"^Zeit: \d+(\.\d+)? Millisek\.\n$", Run("007_part", "AutoFlushDemo").Out);
        string[] lines = File.ReadAllLines(Path.Combine(work, "demo.txt"));
        // One line per number: Range(1, 29999) yields 1 through 29999.
        Assert.Equal(Enumerable.Range(1, 29999).Select(i => i.ToString()), lines);
    }

    [Fact]
    public void TaskDemoPrintsAMeanNearTen()
    {
        // If the pattern does not match, the group is empty, and Number throws FormatException,
        // which fails the test.
        var match = Regex.Match(Run("009_part", "TaskDemo").Out, @"^Stichprobenmittel = (\S+)\n$");
        Assert.InRange(Number(match.Groups[1].Value), 9.8, 10.2);
    }

    [Fact]
    public void ParallelInvokeRunsSixteenSums()
    {
        string[] lines = Run("015_part", "ParallelInvoke").Out.Split('\n');
        // Each of the first 16 lines must report a sum between 4.99e6 and 5.01e6. The timing line
        // follows as the 17th.
        var sums = lines.Take(16).Select(l => Regex.Match(l, @"^RandomSum (\S+) berechnet von Thread \d+$"));
        Assert.All(sums, m => Assert.InRange(Number(m.Groups[1].Value), 4.99e6, 5.01e6));
        Assert.StartsWith("Nach dem Invoke-Aufruf. Benötigte Zeit in Sek.: ", lines[16]);
    }

    [Fact]
    public void AsyncFileWriteWritesOneGibibyteWhileCounting()
    {
        string output = Run("017_part", "AsyncFileWrite").Out;
        // The number of progress lines depends on the machine's speed, so any count, zero
        // included, is accepted.
        Assert.Matches(@"^Das asynchrone Schreiben startet\.\n\n(\d+ Sek\. Zeit zum Erledigen anderer Arbeiten\n)*\nFertig!\n$", output);
        // 1L << 30 is 1,073,741,824 bytes.
        Assert.Equal(1L << 30, new FileInfo(Path.Combine(work, "demo.bin")).Length);
    }

    [Fact]
    public void ReaderWriterLockDemoWritesThriceAndEachReaderReadsThrice()
    {
        string output = Run("023_part", "ReaderWriterLockDemo").Out;
        for (int i = 1; i <= 3; i++)
            Assert.Contains("*** Schreibzugriff " + i + ". Neuer Wert: " + (13 + i) + "\n", output);
        for (int r = 0; r < 3; r++)
        {
            var seen = Regex.Matches(output, "RT" + r + @" ermittelt Wert (\d+)").Select(m => int.Parse(m.Groups[1].Value));
            Assert.Equal(3, seen.Count());
            // A reader can see the starting value 13 before the first write, or up to 16 after the
            // last.
            Assert.All(seen, v => Assert.InRange(v, 13, 16));
            Assert.Contains("RT" + r + " endet.\n", output);
        }
        Assert.Contains("*** Der Schreib-Thread endet.\n", output);
    }

    [Fact]
    public void InterruptDemoWakesTheSleepingThread()
    {
        string output = Run("030_part", "InterruptDemo").Out;
        Assert.Contains("Main: T1 ist im Zustand: WaitSleepJoin, erhält jetzt einen Interrupt-Aufruf.", output);
        Assert.Contains("T1 beim Schlafen gestört\nT1 beginnt seine Arbeit (Zustand: Running)", output);
        // The program ends on this prompt, which the newline sent by Run answers.
        Assert.EndsWith("T1 beenden mit Enter\n", output);
    }

    [Fact]
    public void TaskContinueWhenAllSummarisesTheSampleMeans()
    {
        string output = Run("032_part", "TaskContinueWhenAll").Out;
        Assert.StartsWith("\nAnzahl = 10000\nUmfang = 10000\n", output);
        double min = Number(Regex.Match(output, @"min\. Mittel = +(\S+)").Groups[1].Value);
        double max = Number(Regex.Match(output, @"max\. Mittel = +(\S+)").Groups[1].Value);
        Assert.InRange(min, 9.8, 10);
        Assert.InRange(max, 10, 10.2);
        // Printed to seven places, so the range may differ from max - min in the last one.
        double range = Number(Regex.Match(output, @"Spannweite = +(\S+)").Groups[1].Value);
        Assert.InRange(range, max - min - 2e-7, max - min + 2e-7);
    }

    [Fact]
    public void TimeClientReadsTheTimeFromTheServer()
    {
        // Start rather than Run, because the server keeps running until it is killed.
        using var server = Start("033_part", "TcpListenerDemo");
        server.StandardInput.Close(); // read only after a failure; closed, the server then ends
        try
        {
            // Waiting for the first line means the server is already listening before anything
            // connects.
            Assert.StartsWith("Zeitserver lauscht seit ", server.StandardOutput.ReadLine());
            // A client that resets before it is served must not stop the server for the next one.
            using (var reset = new TcpClient("localhost", 13000))
                reset.LingerState = new LingerOption(true, 0);
            Assert.Matches(@"^Datum und Zeit von localhost: \d+/\d+/\d+ \d+:\d+:\d+\n$", Run("025_part", "TcpClientDemo").Out);
        }
        finally
        {
            // Killing the server in finally frees port 13000 even when an assertion fails, so the
            // missing-server test below finds nothing listening.
            server.Kill();
        }
        // After Kill, ReadToEnd returns everything the server logged, including the client's
        // request.
        Assert.Contains("Anfrage von\n  IP-Nummer:\t127.0.0.1", server.StandardOutput.ReadToEnd());
    }

    [Fact]
    public void TimeClientReportsAMissingServerAndEnds()
    {
        // With no server on the port, the connection is refused, and the program prints the
        // exception on stdout.
        Assert.StartsWith("System.Net.Sockets.SocketException", Run("025_part", "TcpClientDemo").Out);
    }
}
