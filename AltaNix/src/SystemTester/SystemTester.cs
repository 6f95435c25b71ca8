using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using TalviRen;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// Runs a test script against a motion controller, one tick at a time, and writes the report:
    /// report.html, a folder per test with a CSV file per command, and the helper files.
    /// </summary>
    public class SystemTester
    {
        List<ScriptCommand> _commands;
        int _index;
        bool _begun;
        int _testNumber;

        public SystemTester(SystemTestMotionController controller)
        {
            Controller = controller;
        }

        public SystemTestMotionController Controller { get; }
        public PositionStats GlobalPositionStats { get; private set; } = new PositionStats();
        public Stopwatch TimeSinceTestStarted { get; private set; } = new Stopwatch();
        internal TestReport Report { get; private set; }
        public bool IsRunning => _commands != null;
        /// <summary>Path of the last report written.</summary>
        public string ReportPath { get; private set; }

        /// <summary>Each line logged, for the window's log.</summary>
        public event Action<string> LineLogged;

        /// <summary>
        /// One command a line: "test name", "wait seconds", "waituntil UTC date and time". Blank
        /// lines and lines starting with # or // are skipped; anything else is refused with its line.
        /// </summary>
        public static List<ScriptCommand> ParseScript(string script)
        {
            var commands = new List<ScriptCommand>();
            string[] lines = script.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#") || line.StartsWith("//"))
                    continue;
                int space = line.IndexOfAny(new[] { ' ', '\t' });
                string word = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
                string arg = space < 0 ? "" : line.Substring(space + 1).Trim();
                int lineNumber = i + 1;
                switch (word)
                {
                    case "test":
                        commands.Add(new TestScriptCommand(lineNumber, line, arg));
                        break;
                    case "wait":
                        if (!double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                            throw new TestScriptParserException(lineNumber, line, "wait needs a number of seconds");
                        commands.Add(new WaitScriptCommand(lineNumber, line, seconds));
                        break;
                    case "waituntil":
                        if (!DateTime.TryParse(arg, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime time))
                            throw new TestScriptParserException(lineNumber, line, "waituntil needs a UTC date and time");
                        commands.Add(new WaitUntilScriptCommand(lineNumber, line, time));
                        break;
                    default:
                        throw new TestScriptParserException(lineNumber, line, "Unknown command '" + word + "'");
                }
            }
            return commands;
        }

        /// <summary>Parses the script and lays out the report in a new folder under outputFolder.</summary>
        public void Start(string script, string outputFolder, string mountName, string notes, string additionalNotes)
        {
            var commands = ParseScript(script);
            string axisName = Controller.DefaultAxis.ToString();
            Report = new TestReport(this, axisName);
            Report.BasePath = Path.Combine(outputFolder, PathUtil.CreateValidFilename(mountName + " " + axisName + " " + Timestamp.Now.YearToSecond(), " ").Trim());
            Report.BasePathFinalCopy = Report.BasePath;
            Report.CreateBasePath();
            Report.AdditionalNotes = additionalNotes;
            Report.MountName = mountName;
            Report.Notes = notes;
            Report.PreCompiledScriptText = script;
            Report.CompiledScriptText = string.Join(Environment.NewLine, commands.Select(c => c.ScriptLineText));
            Report.LogConfig("Axis: " + axisName);
            Report.LogConfig("Counts per " + Controller.UnitNameSingular + ": " + Controller.CountsPerDegOrMicron);
            Report.LogConfig("Started: " + Report.LocalTimeWhenTestStarted.ToString("yyyy-MM-dd HH:mm:ss"));

            GlobalPositionStats = new PositionStats();
            TimeSinceTestStarted = Stopwatch.StartNew();
            _testNumber = 0;
            _index = 0;
            _begun = false;
            _commands = commands;
        }

        /// <summary>One tick: reads the controller, records it, and runs the current command. False once the script has ended.</summary>
        public bool Step()
        {
            if (_commands == null)
                return false;
            if (_index >= _commands.Count)
            {
                Finish();
                return false;
            }
            var command = _commands[_index];
            if (!_begun)
            {
                if (command is TestScriptCommand test)
                {
                    Report.CurrentSection?.Finish();
                    Report.AddSection(test.TestName, ++_testNumber);
                }
                Report.CurrentSection?.BeginNewCsvFile(this, command.ScriptLineText);
                command.Begin(this);
                _begun = true;
            }

            Controller.GetBasicStatus();
            GlobalPositionStats.Update(Controller);
            Report.CurrentSection?.PositionStats.Update(Controller);
            Report.CurrentSection?.AddDataToCsv(this);

            if (!command.Step(this))
            {
                _index++;
                _begun = false;
            }
            return true;
        }

        /// <summary>Ends the run and writes the report.</summary>
        public void Finish()
        {
            if (_commands == null)
                return;
            _commands = null;
            TimeSinceTestStarted.Stop();
            Report.CurrentSection?.Finish();
            ReportPath = Report.WriteHtml();
            Report.CreateHelperFiles();
            Report.CopyFinalReportIfNeeded();
            Log("Report written: " + ReportPath);
        }

        public void LogInfo(string line)
        {
            Report?.LogInfo(line);
            Log(line);
        }

        public void LogError(string line)
        {
            Report?.LogError(line);
            Log("ERROR: " + line);
        }

        void Log(string line) => LineLogged?.Invoke(line);
    }
}
