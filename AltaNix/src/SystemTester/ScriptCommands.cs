/*
 * Three script commands run by a SystemTester. Each logs or prepares in Begin, and its Step
 * returns true while it is still waiting and false once it is done. WaitUntilScriptCommand waits
 * for a UTC time. WaitScriptCommand waits a number of seconds counted from Begin.
 * TestScriptCommand is done at its first step.
 */
using PWLib;
using System;
using System.Diagnostics;
using System.IO.Ports;

namespace AltaNix.SystemTester
{
    class WaitUntilScriptCommand : ScriptCommand
    {
        private DateTime _waitUntilTimeUtc;              // The time we should wait until

        public WaitUntilScriptCommand(int scriptLineNumber, string scriptLineText, DateTime targetTimeUtc)
            : base(scriptLineNumber, scriptLineText)
        {
            this._waitUntilTimeUtc = targetTimeUtc;
        }

        public override void Begin(SystemTester testEnvironment)
        {
            // The logged time is shown to the millisecond.
            var targetDateString = this._waitUntilTimeUtc.ToString("yyyy-MM-dd HH:mm:ss.fff");
            testEnvironment.LogInfo("Waiting until " + targetDateString + " UTC");
        }

        /// <summary>
        /// With more than a second left, Step returns true at once, without blocking. With under a
        /// second left, it sleeps the rest on the calling thread and then reports done, so the
        /// target time is hit closely. With 0.4 s left, for example, it sleeps 400 ms. A target
        /// already past finishes at once.
        /// </summary>
        public override bool Step(SystemTester testEnvironment)
        {
            TimeSpan ts = this._waitUntilTimeUtc - HighResolutionDateTime.UtcNow;
            if (ts.TotalSeconds < 0)
            {
                return false;
            }
            else if (ts.TotalSeconds < 1)
            {
                System.Threading.Thread.Sleep((int)ts.TotalMilliseconds);
                return false;
            }
            else
            {
                return true;
            }
        }
    }

    class WaitScriptCommand : ScriptCommand
    {
        private Stopwatch _elapsedTime = null;

        public WaitScriptCommand(int scriptLineNumber, string scriptLineText, double delaySec) : base(scriptLineNumber, scriptLineText)
        {
            this.DelaySec = delaySec;
        }

        public double DelaySec { get; private set; }

        /// <summary>
        /// The stopwatch exists only after Begin, so Begin must run before any Step.
        /// </summary>
        public override void Begin(SystemTester testEnvironment)
        {
            _elapsedTime = Stopwatch.StartNew();
            testEnvironment.LogInfo(string.Format("Waiting for {0} seconds", this.DelaySec));
        }

        public override bool Step(SystemTester testEnvironment)
        {
            // A delay of zero or less ends at the first step.
            return _elapsedTime.Elapsed.TotalSeconds < this.DelaySec;
        }
    }

    class TestScriptCommand : ScriptCommand
    {
        public TestScriptCommand(int scriptLineNumber, string scriptLineText, string testName) : base(scriptLineNumber, scriptLineText)
        {
            this.TestName = testName;
        }

        public string TestName { get; }

        public override void Begin(SystemTester testEnvironment)
        {
        }

        /// <summary>
        /// Nothing to wait for, so the command is done as soon as it is stepped.
        /// </summary>
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
