/*
 * Builds one numbered test's part of a report. Errors, log lines, images and position stats are
 * kept in memory. When WriteToDisk is set, data rows also go to a CSV file for each command,
 * inside the test's own subdirectory under the parent report's BasePath. Each row is also buffered
 * into a matching .js file that the plot viewer loads. The expected order is BeginNewCsvFile for
 * each command, AddDataToCsv for each row, then Finish, which writes images, closes the CSV and
 * flushes the buffered rows. ToHtml renders the section with anchors named test{N}_..., and writes
 * images itself if called before Finish.
 */
using PWLib;
using TalviRen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace AltaNix.SystemTester
{
    // Represents a section in the test report, showing human-readable information and plots
    class TestReportSection{
        private TestReport _parent;
        private int _testNumber;
        private StreamWriter _csvWriter;
        /// <summary>
        /// Restarted with every new CSV file, so the first column counts seconds from that file's
        /// header.
        /// </summary>
        private Stopwatch _csvTime;
        private bool _isFinished = false;
        /// <summary>
        /// Prefix for the CSV/.js file names, counting up from 1 with each BeginNewCsvFile.
        /// </summary>
        private int _commandNumber = 0;
        /// <summary>
        /// One .js path per command file, in creation order, relative to BasePath; all are passed
        /// to the plot viewer link.
        /// </summary>
        private List<string> _jsDataRelPaths = new List<string>();
        private StringBuilder _jsNextChunk = new StringBuilder();
        /// <summary>
        /// Null until the first BeginNewCsvFile; until then WriteNextJsChunk writes nothing.
        /// </summary>
        private string _jsPath;
        /// <summary>
        /// Not started until the first chunk is written, so that first write is never throttled.
        /// </summary>
        private Stopwatch _jsTimeSinceLastChunkWritten = new Stopwatch();

        public List<string> Errors { get; set; } = new List<string>();
        public List<string> LogLines { get; set; } = new List<string>();
        public List<TestImage> Images { get; set; } = new List<TestImage>();

        public PositionStats PositionStats { get; set; } = new PositionStats();

        public TestReportSection(string description, int testNumber, TestReport parentReport, bool writeToDisk = true)
        {
            this.Description = description;
            FilenameSafeDescription = PathUtil.CreateValidFilename(description, " ");
            _parent = parentReport;
            _testNumber = testNumber;
            WriteToDisk = writeToDisk;
            // The directory is created up front only when files will be written.
            if (writeToDisk){
                PathUtil.EnsureDirectoryExists(this.SubDirPath);
            }
        }

        public bool WriteToDisk { get; }
        public int TestNumber => _testNumber;
        public string Description { get; }
        public string FilenameSafeDescription { get; }
        /// <summary>
        /// Test 7 "Slew test" gives "Test007 Slew test"; an empty safe description gives "Test007
        /// ", which Trim shortens to "Test007".
        /// </summary>
        public string SubDirName => string.Format("Test{0:000} {1}", _testNumber, FilenameSafeDescription).Trim();
        public string SubDirPath => Path.Combine(_parent.BasePath, SubDirName);

        public string AbsPathToFile(string filename)
        {
            return Path.Combine(SubDirPath, filename);
        }


        /// <summary>
        /// Relative to the parent's BasePath; used for the HTML report's image sources and plot
        /// file paths.
        /// </summary>
        public string RelPathToFile(string filename)
        {
            return Path.Combine(SubDirName, filename);
        }


        public void AddInfo(string text)
        {
            this.LogLines.Add(text);
        }

        public void AddError(string text)
        {
            this.Errors.Add(text);
        }

        /// <summary>
        /// The image is only registered here; the handler runs later, when WriteImage is called
        /// from Finish or from ToHtml.
        /// </summary>
        public TestImage AddImage(string filename, Action<TestImage> writeImageHandler)
        {
            var img = new TestImage(filename, this.AbsPathToFile(filename), this.RelPathToFile(filename));
            img.WriteImageHandler = writeImageHandler;
            this.Images.Add(img);
            return img;
        }

        /// <summary>
        /// Finish writes the images, closes the CSV and forces out the .js rows still buffered.
        /// _isFinished then stops ToHtml from writing images again. Without WriteToDisk, Finish
        /// only sets that flag.
        /// </summary>
        public void Finish()
        {
            if (WriteToDisk)
            {
                foreach (var img in this.Images){
                    img.WriteImage();}

                if (_csvWriter != null)
                {
                    _csvWriter.Close();}
                WriteNextJsChunk(true);
            }
            _isFinished = true;
        }

        /// <summary>
        /// A list of links, one to each image's anchor in ToHtml's output.
        /// </summary>
        public string ToHtmlBookmarks()
        {
            var html = new StringBuilder();
            Func<string, StringBuilder> output = x => html.AppendLine(x);
            output("<ul>");
            foreach (var img in Images)
            {
                string id = this.GetHtmlTestId(img.Filename);
                html.AppendLine("<li><a href=\"#" + id + "\">" + img.Filename + "</a></li>");
            }
            output("</ul>");
            return html.ToString();
        }
        public string ToHtml()
        {
            var html = new StringBuilder();
            Func<string, StringBuilder> output = x => html.AppendLine(x);


            string idTestDescription = this.GetHtmlTestId();
            // The description is HTML-encoded here and in each image heading.
            output($"<h2 id=\"{idTestDescription}\">Test #{_testNumber}: {WebUtility.HtmlEncode(this.Description)}</h2>");

            #region Errors
            if (this.Errors.Count > 0){
                idTestDescription = this.GetHtmlTestId("errors");
                output("<h3 id=\"" + idTestDescription + "\">Errors</h3>");
                foreach (string line in Errors){
                    output("<div>" + line + "</div>");
                }
            }
            #endregion

            #region Info
            if (this.LogLines.Count > 0){
                idTestDescription = this.GetHtmlTestId("log");
                output("<h3 id=\"" + idTestDescription + "\">Log</h3>");
                // pre keeps the log lines' spacing and line breaks as written.
                output("<pre>");
                foreach (string line in LogLines){
                    output(line);}
                output("</pre>");
            }

            #endregion

            #region Position stats
            output("<h3>Position ranges</h3>");
            output("<pre>");
            output(_parent.GetSensorReport(this.PositionStats));
            output("</pre>");
            #endregion


            #region Plots (Dynamically generated, images and interactive links)

            output("<div>");
            output(MakeLinkToPlotViewer());
            output("</div>");

            foreach (var img in Images)
            {
                // Before Finish, each ToHtml call writes the images again, so a report built
                // mid-test shows the plots as they are at that moment.
                if (!_isFinished){
                    img.WriteImage();
                }
                
                idTestDescription = GetHtmlTestId(img.Filename);
                // Prev and Next point to the same image file name in test N-1 and N+1. For test
                // 5's "pos.png", that is test4_pos.png and test6_pos.png. They resolve only if
                // those sections have an image of that name.
                string idNextTestDescription = GetHtmlTestId(img.Filename, 1);
                string idPrevTestDescription = GetHtmlTestId(img.Filename, -1);

                output("<div><h3 id=\"" + idTestDescription + "\">" + img.RelPath + " (" + WebUtility.HtmlEncode(Description) + ")</h3>");

                output("<div>");
                output("<a href='#" + idPrevTestDescription + "'>&lt;&lt; Prev</a>");
                output("<a href='#" + idNextTestDescription + "'>Next &gt;&gt;</a>");
                output("</div>");

                output("<img src='" + img.RelPath + "' /></div>");
            }
            #endregion

            return html.ToString();
        }

        private string GetHtmlTestId(string postfix = "", int testNumberOffset = 0)
        {
            // Test 3 gives "test3", and with a postfix "test3_errors".
            string id = string.Format("test{0}", _testNumber + testNumberOffset);
            if (!string.IsNullOrEmpty(postfix)){
                id += "_" + postfix;
            }
            return id;
        }

        /// <summary>
        /// Each .js path is added to the query as a repeated file parameter. The two links share
        /// that file list and differ only in their ycol value.
        /// </summary>
        private string MakeLinkToPlotViewer()
        {
            var sbParams = new StringBuilder();
            foreach (string path in _jsDataRelPaths)
            {
                sbParams.Append("&file=");
                sbParams.Append(path);
            }

            string html = "<a href=\"plotviewer.html?xcol=1&ycol=3" + sbParams.ToString() + "\">Interactive current plot</a>";
            html += "&nbsp;&nbsp;&nbsp;";
            html += "<a href=\"plotviewer.html?xcol=1&ycol=2" + sbParams.ToString() + "\">Interactive tracking plot</a>";

            return html;
        }

        /// <summary>
        /// Does nothing unless a CSV file is open, which needs WriteToDisk, a prior BeginNewCsvFile
        /// and a successful open. The fields follow the header written in BeginNewCsvFile. The
        /// inputs are joined with ", ", so each one fills its own InputN column.
        /// </summary>
        public void AddDataToCsv(SystemTester tester)
        {
            if (_csvWriter == null){
                return;
            }
            var ctr = tester.Controller;

            int hallA = ctr.HallAState ? 1 : 0;
            int hallB = ctr.HallBState ? 1 : 0;
            int hallC = ctr.HallCState ? 1 : 0;
            string[] inputVals = ctr.Inputs.Select(x => x ? "1" : "0").ToArray();
            string inputText = String.Join(", ", inputVals);

            // Besides the two elapsed times, each row carries a local wall-clock stamp.
            string dateTimeNow = Timestamp.Now.YearToMillisecond();

            string dataString = String.Format("{0:0.000}, {1:0.0000}, {2:0.00}, {3:0.000}, {4}, {5}, {6}, {7}, {8:0.000}, {9}, {10:0.0000}, {11}",
                _csvTime.Elapsed.TotalSeconds,
                ctr.Position_Degs_Microns,
                ctr.PositionError_Arcsec_Microns,
                ctr.CurrentAmps,
                hallA,
                hallB,
                hallC,
                inputText,
                tester.TimeSinceTestStarted.Elapsed.TotalSeconds,
                ctr.HeatsinkTempF,
                ctr.VelocityPerSec_Degs_Microns,
                dateTimeNow);

            string jsString = dataString + ",";

            _csvWriter.WriteLine(dataString);


            // The same row goes to the .js buffer; WriteNextJsChunk writes it out only if a second
            // has passed since the last chunk.
            _jsNextChunk.AppendLine(jsString);
            WriteNextJsChunk();
        }

        /// <summary>
        /// Closes the previous command's CSV, then opens "NNN name.csv" and "NNN name.js". NNN is
        /// the running command number, and the name is the file-name-safe command name cut to 30
        /// characters. The third command "Home axis" gives "003 Home axis.csv".
        /// </summary>
        public void BeginNewCsvFile(SystemTester tester, string commandName)
        {
            if (!WriteToDisk)
            {
                return;
            }
            if (_csvWriter != null)
            {
                this._csvWriter.Close();
            }

            // Keep up to this number of characters from the command name so it isn't ridiculously long
            int maxDescriptionLength = 30;
            var simplifiedCommandName = PathUtil.CreateValidFilename(commandName, " ");
            if (simplifiedCommandName.Length > maxDescriptionLength){
                simplifiedCommandName = simplifiedCommandName.Substring(0, maxDescriptionLength);
            }


            _commandNumber++;
            var filename = string.Format("{0:000} {1}", _commandNumber, simplifiedCommandName);
            string path = this.AbsPathToFile(filename);
            string pathRel = this.RelPathToFile(filename);


            string pathCsv = path + ".csv";
            // The rows also go, in chunks, into a script beside the CSV that plotviewer.html loads.
            WriteNextJsChunk(true);
            // The forced flush just above must happen before this reassignment, so rows buffered
            // for the previous command land in its own script and not in this one.
            _jsPath = path + ".js";
            // The .js path is listed for the viewer even if creating the CSV below fails.
            _jsDataRelPaths.Add(pathRel + ".js");

            try
            {
                // File.CreateText overwrites any existing file of that name.
                _csvWriter = File.CreateText(pathCsv);

                var inputNames = new List<string>();
                for (int i = 0; i < tester.Controller.Inputs.Length; i++)
                {
                    string name = string.Format("Input{0}", i + 1);
                    // Inputs with a name at their index get a header like "Input2 (name)"; those
                    // beyond InputNames are plain "Input3".
                    if (tester.Controller.InputNames.Length > i){
                        name = name + " (" + tester.Controller.InputNames[i] + ")";}
                    inputNames.Add(name);
                }

                string allInputs = string.Join(", ", inputNames.ToArray());

                _csvWriter.WriteLine("# TimeSec, PosDegs, ErrArcsec, CurrentAmps, HallA, HallB, HallC, " + allInputs + ", SecSinceStarted, HeatsinkTempF, VelDegsPerSec, LocalTimestamp");
                // Flushing puts the header on disk straight away, ahead of any rows.
                _csvWriter.Flush();
                // Started after the header is written, so the first data row's time is near zero.
                _csvTime = Stopwatch.StartNew();
            }
            catch (Exception ex){
                // A file that failed to open, or whose header failed, is dropped, so AddDataToCsv
                // writes nothing until the next file.
                _csvWriter?.Dispose();
                _csvWriter = null;
                // The error lands in the section's Errors, so it appears in the HTML report.
                this.AddError("Error creating file " + pathCsv + ": " + ex.Message);
            }
        }
        /// <summary>
        /// Appends the pending rows to the data script as one addCsvChunk call, at most once a
        /// second unless forced.
        /// </summary>
        private void WriteNextJsChunk(bool force = false)
        {
            // Nothing is written before any file is begun, or when no rows are pending.
            if (_jsPath == null || _jsNextChunk.Length == 0)
                return;
            // Unforced writes are limited to one per second; the timer is not yet running before
            // the first write, so that one goes through at once.
            if (!force && _jsTimeSinceLastChunkWritten.IsRunning && _jsTimeSinceLastChunkWritten.Elapsed.TotalSeconds < 1)
                return;
            // Each chunk becomes one addCsvChunk call holding the pending rows as a template
            // literal, appended to the end of the script.
            File.AppendAllText(_jsPath, "addCsvChunk(`" + _jsNextChunk + "`);\n");
            _jsNextChunk.Clear();
            _jsTimeSinceLastChunkWritten.Restart();
        }
    }
}
