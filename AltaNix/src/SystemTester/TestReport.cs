/*
 * Gathers the log of one test run and turns it into an HTML report, plus helper files, in an
 * output folder. Callers open a section per test with AddSection. LogInfo and LogError then send
 * lines to the newest section, and errors are also kept in a flat list that the report shows with
 * links back to the section that was running. WriteHtml builds the whole page in memory (contents
 * sidebar, notes, configuration, errors, sensor ranges from the tester's global position stats,
 * both script texts, each section's own HTML), creates the folders and writes report.html under
 * BasePath. CreateHelperFiles then adds convenience files, and CopyFinalReportIfNeeded starts a
 * background xcopy from BasePath to BasePathFinalCopy when the two differ.
 */
using TalviRen;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// This encapsulates all the logic for writing the final report,
    /// once the report is configured for writing.
    /// </summary>
    internal class TestReport
    {
        /// <summary>
        /// Supplies the controller (hall sensor flag, input names), the global position stats used
        /// in the Sensor Ranges block, and the logging used while syncing the report.
        /// </summary>
        private SystemTester _tester;
        /// <summary>
        /// Checked by WriteHtml, CreateBasePath, CreateHelperFiles and CopyFinalReportIfNeeded,
        /// which return early when it is false. It is also passed to each section when it is
        /// created, so changing it later does not reach sections that already exist.
        /// </summary>
        public bool WriteToDisk { get; set; } = true;

        /// <summary>
        /// Filled by LogConfig and written as is inside the pre block of the Configuration section.
        /// </summary>
        public StringBuilder ConfigReport { get; private set; } = new StringBuilder();
        /// <summary>
        /// Gets one entry for every LogError call, even when no section exists yet. Such entries
        /// have a null Section and are listed without a link.
        /// </summary>
        public List<TestReportErrorMessage> Errors { get; private set; } = new List<TestReportErrorMessage>();
        /// <summary>
        /// Kept in creation order: the last entry is the current section, and this order sets the
        /// order of both the sidebar links and the test blocks in the page.
        /// </summary>
        public List<TestReportSection> Sections { get; private set; } = new List<TestReportSection>();

        /// <summary>
        /// The start time is taken here, when the report object is built, not when the first
        /// section is added.
        /// </summary>
        public TestReport(SystemTester tester, String axisName)
        {
            _tester = tester;
            AxisName = axisName;
            LocalTimeWhenTestStarted = DateTime.Now;
        }

        /// <summary>
        /// Preliminary copy of test results, like the temporary TestResults
        /// directory used for Visual Studio build artifacts.
        /// </summary>
        public String BasePath { get; set; }

        /// <summary>
        /// The P: drive destination, where we want everyone to have access to
        /// the test results.
        /// </summary>
        public String BasePathFinalCopy { get; set; }

        /// <summary>
        /// Local time of the local SystemTester PC when the tests started.
        /// </summary>
        public DateTime LocalTimeWhenTestStarted { get; set; }

        /// <summary>
        /// Joined with Notes by a single space to form the page title and top bar text, e.g. "Mount
        /// A" and "run 3" give "Mount A run 3".
        /// </summary>
        public String MountName { get; set; }

        /// <summary>
        /// Set once in the constructor and read-only after that.
        /// </summary>
        public String AxisName { get; }

        /// <summary>
        /// The script text after substituting $location variables
        /// </summary>
        public String PreCompiledScriptText { get; set; }

        /// <summary>
        /// The script text after substituting python-like variables
        /// </summary>
        public String CompiledScriptText { get; set; }

        /// <summary>
        /// User-provided notes about this run.
        /// </summary>
        public String Notes { get; set; }

        /// <summary>
        /// Additional notes, shown in the report's Notes section and written to Notes.txt.
        /// </summary>
        public string AdditionalNotes { get; set; }

        /// <summary>
        /// Returns the last section, or null if no sections exist
        /// </summary>
        public TestReportSection CurrentSection
        {
            // Worked out on every read, so a section added by AddSection becomes current at once.
            get
            {
                if (Sections.Count > 0)
                {
                    return Sections[Sections.Count - 1];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds plain text, one line per range, through AppendRangeLine. Hall lines are added
        /// only when the controller reports HasHallSensors, with array indexes 0, 1, 2 standing for
        /// A, B, C. The input loop runs from 0 through HighestReportedInput inclusive: a value of 1
        /// gives two inputs and four lines, and a negative value gives no input lines.
        /// </summary>
        public String GetSensorReport(PositionStats stats)
        {
            var statusText = new StringBuilder();

            // The visited range always comes first, whatever sensors the controller has.
            AppendRangeLine("Visited range", stats.VisitedRange, ref statusText);

            if (_tester.Controller.HasHallSensors)
            {
                AppendRangeLine("Hall A High", stats.HallHighRange[0], ref statusText);
                AppendRangeLine("Hall B High", stats.HallHighRange[1], ref statusText);
                AppendRangeLine("Hall C High", stats.HallHighRange[2], ref statusText);
                AppendRangeLine("Hall A Low", stats.HallLowRange[0], ref statusText);
                AppendRangeLine("Hall B Low", stats.HallLowRange[1], ref statusText);
                AppendRangeLine("Hall C Low", stats.HallLowRange[2], ref statusText);
            }

            for (int i = 0; i <= stats.HighestReportedInput; i++)
            {
                // One-based default name, used when the controller gives no name for this index.
                // With the controller's default two-entry InputNames, indexes 2 and up fall back
                // to it, e.g. index 2 becomes "Input3".
                string name = $"Input{i + 1}";
                if (_tester?.Controller?.InputNames != null && i < _tester.Controller.InputNames.Length)
                {
                    name = _tester.Controller.InputNames[i];
                }

                // Each input gets two lines: the position range seen while the input was high,
                // then the range seen while it was low.
                AppendRangeLine($"{name} High", stats.InputHighRange[i], ref statusText);
                AppendRangeLine($"{name} Low", stats.InputLowRange[i], ref statusText);
            }


            return statusText.ToString();
        }

        /// <summary>
        /// Adds a line to the configuration block of the report.
        /// </summary>
        public void LogConfig(String line)
        {
            // Config lines can be added at any time before WriteHtml, and each one ends up on its
            // own line in the Configuration block.
            ConfigReport.AppendLine(line);
        }

        /// <summary>
        /// Prints line to the current test block, if there is a current test.
        /// </summary>
        public void LogInfo(String line)
        {
            // Lines logged before the first AddSection are dropped, because there is no current
            // section to hold them.
            CurrentSection?.AddInfo(line);
        }

        /// <summary>
        /// Prints error to the current test block, and adds a copy to the section for grouping.
        /// </summary>
        public void LogError(String line)
        {
            // The section copy is skipped when there is no section, but the flat Errors list below
            // still records the message.
            CurrentSection?.AddError(line);

            // The section is captured at the moment of logging, so the error keeps linking to the
            // test that was running even after more sections are added.
            TestReportErrorMessage errorMessage = new TestReportErrorMessage
            {
                Message = line,
                Section = CurrentSection
            };

            Errors.Add(errorMessage);
        }

        /// <summary>
        /// Starts a new section for a test and makes it the current section.
        /// </summary>
        public TestReportSection AddSection(string description, int testNumber)
        {
            // A null description becomes an empty string. testNumber later forms the anchor id
            // "test{n}" that the sidebar and error links point to.
            TestReportSection section = new TestReportSection(description ?? "", testNumber, this, WriteToDisk);
            Sections.Add(section);
            return section;
        }

        /// <summary>
        /// Write the HTML report to a text file.
        /// Returns the path that it wrote to.
        /// </summary>
        public String WriteHtml()
        {
            // Returns null instead of a path when not writing, so callers must allow for a null
            // result.
            if (!WriteToDisk) return null;

            // Used for both the page title and the top bar.
            var basename = MountName + " " + Notes;

            var html = new StringBuilder();

            // Convenience action
            Action<String> Add = (x) => html.AppendLine(x);

            // Header
            Add("<!DOCTYPE html>");
            Add("<html lang='en' class=''>");
            Add("<head>");
            Add("<title>" + basename + "</title>");
            // Lays the body out as a flex row: a grey sidebar that scrolls on its own, and a right
            // column with a fixed top bar over a scrolling main area. The .active class highlights
            // the sidebar link whose heading is in view.
            Add(@"<style>
		body {
			margin: 0;
			overflow: hidden;
			font-family: sans-serif;
		}

		body,
		html {
            width: 100%;
			height: 100%;
			display: flex;
		}

		.container {
			background: #ffffff;
		}


		.leftside {
			background: #ccc;
			padding-left: 0.5em;
			padding-right: 0.5em;
			padding-top: 0;
			min-width: 150px;
			overflow-y: auto; /* Add vertical scrollbar */
			flex-grow: 0.1;
			flex-basis: 200px;
		}

		.rightside {
			display: flex;
			flex-direction: column;
			flex-grow: 1;
			flex-basis: 800px;
			padding: 0;
			overflow-x: auto;
		}

		.topbar {
			display: inline-flex;
			flex-shrink: 0;
			font-weight: 900;
			list-style-type: none;
			margin: 0;
			padding: 6px;
			overflow: wrap;
			color: #000000;
			background: #aaaaaa;
		}

		.maincontent {
			flex-grow: 1;
			padding: 0.5em;
			overflow-y: auto;
		}

		h1 {
			margin-top: 0.2em;
			margin-bottom: 0.2em;
			font-size: 1.4em;
		}

		h2 {
			margin-top: 1em;
			margin-bottom: 0.2em;
		}

		a {
			color: #00F;
		}

		a:hover {
			background: #EEE;
		}

        .parentdir {
			margin-bottom: 1em;
			padding: 0.2em;
			background: #DDD;
		}

				.leftside ul {
			padding: 0;
		}

        .leftside ul ul {
            padding-left: 0.4em;
        }

        .leftside ul a {
            display: block;
            padding-left: 3px;
            border-left: 1px solid #644;
            text-decoration: none;
        }


		li {
			list-style: none;
			margin-bottom: 0.2em;
            margin-left: 0;
            padding-left: 0;
		}

        li a.active {
            background: #DDD;
        }
	</style>");

            // Run JS to find the "Data location" directory for the user, so
            // they don't have to copy the path from some other page.
            Add(@"
        <script src='https://cdnjs.cloudflare.com/ajax/libs/jquery/3.3.1/jquery.min.js'></script>
        <script>
        window.onload = function() {
            var path_elem = document.getElementById(""file_path"");
            data_path = fileUriToPath(window.location.href);
            data_path = data_path.replace(/report.html$/, '');
            path_elem.innerHTML = ""Data location: "" + data_path;

            var button = document.getElementById(""copy_file_path"");
            button.addEventListener('click', event => {
            navigator.clipboard.writeText(data_path);
            document.getElementById(""copy_status"").textContent = ""Copied!""
            });
        }

        $(document).ready(function () {
            $('div.maincontent').scroll(function(){
                var anchors = $('div.maincontent').find('h2,h3');
                
                var foundHighest = false; // Have we found the first element in the page that meets the visibility constraint?
                for (var i = 0; i < anchors.length; i++){
                    var id = $(anchors[i]).attr('id');
                    if (id === undefined) {
                        continue;
                    }

                    var tocElement = $('.leftside ul li a[href=""#' + id + '""]');
                    if (tocElement === undefined || tocElement.length == 0) {
                        continue;
                    }

                    var anchorTop = $(anchors[i]).position().top;
                    if (!foundHighest && anchorTop > -150 && anchorTop < 1000) {
                        tocElement.addClass('active');
                        foundHighest = true;

                        var position = tocElement.position();
                        if (position === undefined) {
                            console.log('Undefined position: ' + tocElement);
                            continue;
                        }
                        if (position.top === undefined) {
                            console.log('Undefined top: ' + tocElement);
                            continue;
                        }
                        if (position.top < 0) {
                            tocElement.get(0).scrollIntoView(); // Scroll so that highlighted element is at top of page
                        }
                        else if (position.top > $('div.maincontent').innerHeight()) {
                            tocElement.get(0).scrollIntoView(false); // Scroll so that highlighted element is at bottom of page
                        }
                    }
                    else {
                        tocElement.removeClass('active');
                    }
                }
            });
        });

        function fileUriToPath(uri)
        {
            sep = '\\';

            if (
                typeof uri !== 'string' ||
                uri.length <= 7 ||
                uri.substring(0, 7) !== 'file://'
            ) {
                throw new TypeError(
                    'must pass in a file:// URI to convert to a file path'
                );
            }

            const rest = decodeURI(uri.substring(7));
            const firstSlash = rest.indexOf('/');
            let host = rest.substring(0, firstSlash);
            let path = rest.substring(firstSlash + 1);

            // 2.  Scheme Definition
            // As a special case, <host> can be the string 'localhost' or the empty
            // string; this is interpreted as 'the machine from which the URL is
            // being interpreted'.
            if (host === 'localhost') {
                host = '';
            }

            if (host) {
                host = sep + sep + host;
            }

            // 3.2  Drives, drive letters, mount points, file system root
            // Drive letters are mapped into the top of a file URI in various ways,
            // depending on the implementation; some applications substitute
            // vertical bar ('|') for the colon after the drive letter, yielding
            // 'file:///c|/tmp/test.txt'.  In some cases, the colon is left
            // unchanged, as in 'file:///c:/tmp/test.txt'.  In other cases, the
            // colon is simply omitted, as in 'file:///c/tmp/test.txt'.
            path = path.replace(/^(.+)\|/, '$1:');

            // for Windows, we need to invert the path separators from what a URI uses
            if (sep === '\\') {
                path = path.replace(/\//g, '\\');
            }

            if (/^.+:/.test(path)) {
                // has Windows drive at beginning of path
            } else {
                // unix path
                path = sep + path;
            }

            return host + path;
        }
        </script>
");                                    

            Add("</head>");

            Add("<body>");
            Add(@"<div class=""leftside"">");
            Add("<h1>Contents</h1>");
            Add(@"<div class=""parentdir""><a href="".."">Parent directory</a></div>");
            Add("<ul>");
            // These fixed entries link to the ids given to the h2 headings written further down.
            // Each href here must match its heading id.
            Add("<li><a href=\"#sec_notes\">Notes</a>");
            Add("<li><a href=\"#sec_configuration\">Configuration</a>");
            Add("<li><a href=\"#sec_errors\">Errors</a>");
            Add("<li><a href=\"#sec_sensor_ranges\">Sensor ranges</a>");
            Add("<li><a href=\"#sec_precompiled_script\">Precompiled script</a>");
            Add("<li><a href=\"#sec_compiled_script\">Compiled script</a>");

            // Each test gets a link to its "test{n}" anchor, with the description HTML-encoded,
            // followed by whatever bookmark list the section itself produces.
            foreach (var section in Sections)
            {
                Add("<li>");
                Add($"<a href=\"#test{section.TestNumber}\">{WebUtility.HtmlEncode(section.Description)}</a>");
                Add(section.ToHtmlBookmarks());
                Add("</li>");
            }

            Add("</ul>");
            Add("</div>");

            Add(@"<div class=""rightside"">");
            Add(@"<div class=""topbar"">" + basename + @"</div>");
            Add(@"<div class=""maincontent"">");

            // The start time is shown in 24-hour form, e.g. 2024/01/05 14:03:09, and labelled as
            // local time.
            Add($@"<div>Tests started {LocalTimeWhenTestStarted.ToString("yyyy/MM/dd HH:mm:ss")} (local)</div>");
            Add(@"<div>Computer name: '"+ System.Environment.MachineName +@"'</div>");
            // The placeholder text is replaced by the script at page load.
            Add("<div id='file_path'>This will be filled in by javascript</div>");
            Add("<button id='copy_file_path'>Copy data location to clipboard</button>");
            Add("<span id='copy_status'></span>");

            Add("<h2 id='sec_notes'>Notes</h2>");
            Add("<pre>");
            // This block shows AdditionalNotes, not Notes. A value made only of whitespace counts
            // as empty and shows the placeholder text.
            if (AdditionalNotes.Trim().Length == 0)
            {
                Add("(No notes provided)");
            }
            else
            {
                Add(AdditionalNotes);
            }
            Add("</pre>");

            Add("<h2 id='sec_configuration'>Configuration</h2>");
            Add("<pre>");
            Add(ConfigReport.ToString());
            Add("</pre>");

            Add("<h2 id='sec_errors'>Errors</h2>");
            Add(@"<div>");

            if (Errors.Count == 0)
            {
                Add("None detected");
            }
            else
            {
                // Each error is wrapped in a link to its section's anchor when the section is
                // known, and gets a "(running '...')" suffix naming that test.
                foreach (TestReportErrorMessage message in Errors)
                {
                    bool hasAnchor = false;
                    string where = "";
                    if (message.Section != null)
                    {
                        Add($"<a href='#test{message.Section.TestNumber}'>");
                        where = "(running '" + WebUtility.HtmlEncode(message.Section.Description) + "')";
                        hasAnchor = true;
                    }

                    // message goes through TestReportErrorMessage.ToString, which returns the raw
                    // Message text.
                    Add($"<p>{message} {where}</p>");

                    if (hasAnchor)
                    {
                        Add(@"</a>");
                    }
                }
            }

            Add(@"</div>");

            Add("<h2 id='sec_sensor_ranges'>Sensor Ranges (all tests)</h2>");
            // Covers the whole run, not a single test, because it reads the tester's
            // GlobalPositionStats.
            Add(@"<div><pre>" + GetSensorReport(_tester.GlobalPositionStats) + @"</pre></div>");

            Add("<h2 id='sec_precompiled_script'>Pre-Compiled Script</h2>");
            // Both script texts are HTML-encoded, so any angle brackets in them are shown as text
            // and not read as markup.
            Add("<div><pre>" + WebUtility.HtmlEncode(PreCompiledScriptText) + "</pre></div>");

            Add("<h2 id='sec_compiled_script'>Compiled Script</h2>");
            Add("<div><pre>" + WebUtility.HtmlEncode(CompiledScriptText) + "</pre></div>");

            // Test blocks follow in section order, matching the sidebar links.
            foreach (var section in Sections)
            {
                Add(section.ToHtml());
            }

            Add(@"</div>");

            Add("</body>");
            Add("</html>");

            // The folders are created only after the page is fully built, just before the write
            // that needs them.
            CreateBasePath();

            string outpath = GetFilePath("report.html");

            // File.WriteAllText replaces any existing report.html in BasePath.
            File.WriteAllText(outpath, html.ToString());
            return outpath;
        }

        /// <summary>
        /// Which file path will we use for this file within this report?
        /// (Also used when writing CSV so there is an official csv path name
        /// used to read the file back).
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string GetFilePath(String filename)
        {
            // Every report file resolves under BasePath, never under the final copy. For example,
            // BasePath "C:\Results\Run1" with "report.html" gives "C:\Results\Run1\report.html".
            return Path.Combine(BasePath, filename);
        }

        /// <summary>
        /// Creating BasePath sits outside the try block, so a failure there reaches the caller.
        /// Only the final-copy steps are guarded.
        /// </summary>
        public void CreateBasePath()
        {
            if (!WriteToDisk) return;

            // Create base path straightaway.
            PathUtil.EnsureDirectoryExists(BasePath);

            // When the two paths differ, each folder gets a pointer file whose only content is the
            // other folder's path.
            if (BasePath != BasePathFinalCopy)
            {
                // If we're going to write directly to the P drive,
                // we need to make sure that exists too.
                try
                {
                    PathUtil.EnsureDirectoryExists(BasePathFinalCopy);

                    // Write pointer text for easy reference
                    File.WriteAllText(Path.Combine(BasePath, "COPY_TO.txt"), BasePathFinalCopy);
                    File.WriteAllText(Path.Combine(BasePathFinalCopy, "COPY_FROM.txt"), BasePath);
                }
                catch (Exception e)
                {
                    // This failure is logged as info in the current section, not as an error, so
                    // it does not appear in the report's Errors list.
                    LogInfo("Error pre-creating final directory for test report. Maybe the P drive is offline? " + e);
                }
            }
        }

        /// <summary>
        /// Creates .bat files and other URLs that make it easier to
        /// interact with the files in this folder.
        /// </summary>
        public void CreateHelperFiles()
        {
            // All four helpers write into BasePath through GetFilePath, so that folder must
            // already exist, as it does after CreateBasePath.
            if (!WriteToDisk) return;

            CreatePlotViewerHtml();
            CreateAnalyzerScripts();
            CreateCopyToDestBatchFile();
            WriteNotesText();
        }

        /// <summary>
        /// Starts xcopy and returns at once without waiting for it to finish. Progress and the exit
        /// code go only to xcopylog.txt in BasePath. It does nothing when the paths are equal or
        /// writing is off.
        /// </summary>
        public void CopyFinalReportIfNeeded()
        {
            if (BasePath == BasePathFinalCopy)
            {
                return;
            }

            if (!WriteToDisk)
            {
                return;
            }

            // We don't care when it completes. We have no two-way communication with it.
            const string Cmd = "xcopy.exe";
            StreamWriter xcopyLogFile;
            Process p = new Process();
            p.StartInfo.FileName = Cmd;
            // /D - only copy newer files
            // /E - recursive folder copy
            // /I - if copying to a non-existent folder, make it known that we are copying multiple files
            p.StartInfo.Arguments = $@"/d /e /i /y ""{BasePath}"" ""{BasePathFinalCopy}""";

            // /y in the arguments makes xcopy overwrite files without prompting, which matters
            // because no input stream is given to it. The encodings set here apply to decoding the
            // redirected output.
            p.StartInfo.StandardOutputEncoding = Encoding.UTF8;
            p.StartInfo.StandardErrorEncoding = Encoding.UTF8;

            p.StartInfo.CreateNoWindow = true;
            // In .NET, output can only be redirected when the shell is not used to start the
            // process.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.RedirectStandardOutput = true;
            // Without this setting the Exited handler below would never run.
            p.EnableRaisingEvents = true;

            // Taken before the process starts, and written in the "Started" log line.
            var ts = TalviRen.Timestamp.Now.YearToMillisecond();

            string xcopyLogFilePath = GetFilePath("xcopylog.txt");
            try
            {
                // AppendText adds to any existing log, so repeated syncs pile up in one file. If
                // opening fails, the error goes to the tester, the writer is set to null and the
                // copy still runs without logging.
                xcopyLogFile = File.AppendText(xcopyLogFilePath);
            }
            catch (Exception e)
            {
                _tester.LogError("Error opening xcopy log file: " + e.Message);
                xcopyLogFile = null;
            }

            // The output, error and exit handlers can run at the same time on pool threads. This
            // lock keeps their writes, and the closing of the writer, from overlapping.
            var logLock = new object();
            var writeToLog = new Action<String[]>(lines => {
                lock (logLock)
                {
                    if (xcopyLogFile == null)
                    {
                        return;
                    }

                    xcopyLogFile.WriteLine(StringUtil.Multiline(lines));
                    xcopyLogFile.Flush();
                }
            });

            p.OutputDataReceived += (sender, e) =>
            {
                // At the end of the stream e.Data is null, so a final "STDOUT: ''" line is normal.
                writeToLog(new []{ "STDOUT: '" + e.Data + "'" });
            };
            p.ErrorDataReceived += (sender, e) =>
            {
                writeToLog(new[] { "STDERR: '" + e.Data + "'" });
            };
            // Writes the end time and exit code, then disposes the writer and sets it to null
            // under the lock. The null check in writeToLog then makes any later line a no-op.
            p.Exited += (sender, e) =>
            {
                var now = TalviRen.Timestamp.Now;

                writeToLog( new[]
                {
                    "Ended: " + now.YearToMillisecond(),
                    "Exit code: " + p.ExitCode,
                    "-----------------",
                });

                // The log file is disposed and cleared on exit under the same lock, so a line that
                // comes in later is dropped.
                lock (logLock)
                {
                    xcopyLogFile?.Dispose();
                    xcopyLogFile = null;
                }

            };

            // This is written before Start, so the log shows the exact command even if starting
            // fails.
            writeToLog( new[]
            {
                "Running: xcopy.exe " + p.StartInfo.Arguments,
                "Started: " + ts,
            });

            _tester.LogInfo("Syncing report: " + p.StartInfo.FileName + " " + p.StartInfo.Arguments);
            _tester.LogInfo("See xcopylog.txt in the output folder for details");

            // Asynchronous reading may only begin after Start, and must begin so the redirected
            // output is drained.
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();

            // Can only be logged after Start, since the process ID does not exist until then.
            writeToLog( new[]
            {
                "Started with Process ID " + p.Id,
            });
        }

        /// <summary>
        /// When the resource is missing, the fallback message from GetPlotViewerHtml is what gets
        /// written as plotviewer.html.
        /// </summary>
        private void CreatePlotViewerHtml()
        {
            string html = GetPlotViewerHtml();

            File.WriteAllText(GetFilePath("plotviewer.html"), html);
        }

        private void CreateAnalyzerScripts()
        {
            // Each file holds a single fixed command line. The last one matches CSV files whose
            // names contain " goto " and end in " 0.0" plus anything.
            File.WriteAllText(GetFilePath("DataAnalyzer open all csv.dascript"), "open_wildcard *.csv");
            File.WriteAllText(GetFilePath("DataAnalyzer open wildcard.dascript"), "open_wildcard");
            File.WriteAllText(GetFilePath("DataAnalyzer open regex.dascript"), "open_regex");
            File.WriteAllText(GetFilePath("DataAnalyzer open slow tracking data.dascript"), "open_wildcard * goto * 0.0*.csv");
        }

        private void CreateCopyToDestBatchFile()
        {
            // No batch file is written when results are already written to the final folder.
            if (BasePath == BasePathFinalCopy)
            {
                return;
            }

            // %~dp0 expands to the batch file's own folder, and the trailing "." makes it point at
            // that folder itself. cmd /k keeps the window open after the copy so its output can be
            // read.
            File.WriteAllText(GetFilePath("copy_to_final_destination.bat"), $"cmd /k xcopy /d /e /i /y \"%~dp0\". \"{BasePathFinalCopy}\"");
        }

        private void WriteNotesText()
        {
            // Whitespace-only notes produce no Notes.txt, matching the "(No notes provided)" case
            // in WriteHtml.
            if (AdditionalNotes.Trim() != "")
            {
                File.WriteAllText(GetFilePath("Notes.txt"), AdditionalNotes);
            }
        }

        /// <summary>
        /// Reads plotviewer.html from the embedded resources.
        /// </summary>
        /// <returns></returns>
        private string GetPlotViewerHtml()
        {
            // Resource names carry a namespace prefix, so the first resource whose name ends with
            // this file name is taken. If none matches, a short message is returned in place of
            // the HTML.
            String filename = "plotviewer.html";

            // Computes embedded resource file name as root namespace+dir containing the code using /+rest of file path + /+file name
            string [] strNames = Assembly.GetCallingAssembly().GetManifestResourceNames();
            String strFileName = null;
            foreach (var s in strNames) if (s.EndsWith(filename)) { strFileName = s; break; }
            if (strFileName == null)
            {
                return "plotviewer resource not found";
            }

            using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(strFileName))
            {
                // Reads the whole resource as text in one call. The using block closes the
                // underlying stream afterwards.
                StreamReader sr = new StreamReader(stream);
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Writes one line with three decimals per value, where delta is max minus min. For
        /// example, min 10.5 and max 12.25 give "Visited range: min 10.500 max 12.250 delta 1.750".
        /// </summary>
        private static void AppendRangeLine(string name, PositionRange range, ref StringBuilder statusText)
        {
            statusText.AppendLine(string.Format(
                                      "{0}: min {1:0.000} max {2:0.000} delta {3:0.000}", name,
                                      range.MinPos,
                                      range.MaxPos,
                                      range.MaxPos - range.MinPos));
        }
    }

    /// <summary>
    /// Pairs an error's text with the section that was current when it was logged. A null Section
    /// means it was logged before any section existed.
    /// </summary>
    internal class TestReportErrorMessage
    {
        public String Message;
        public TestReportSection Section;

        /// <summary>
        /// Lets the HTML error list insert the object directly and get the plain message text.
        /// </summary>
        public override String ToString()
        {
            return Message;
        }
    }
}
