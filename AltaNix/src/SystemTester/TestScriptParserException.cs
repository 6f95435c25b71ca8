/*
 * An exception for a script line that failed to parse; it keeps the line's number, its text and
 * the error description, which Message combines into two lines.
 */
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;

namespace AltaNix.SystemTester
{
    public class TestScriptParserException : Exception{
        public TestScriptParserException(int lineNumber, string lineText, string errorText)
        {
            this.LineNumber = lineNumber;
            this.LineText = lineText;
            this.ErrorText = errorText;
        }
        public int LineNumber { get; }
        public string LineText { get; }
        public string ErrorText { get; }

        public override string Message {
            get { return $"Error on line {LineNumber}: {ErrorText}{Environment.NewLine}Line: \"{LineText}\""; }
        }
    }

}
