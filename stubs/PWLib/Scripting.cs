// Stand-in for the maker's library (PWLib.Scripting), which can't be had: written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace PWLib.Scripting
{
    /// <summary>
    /// Runs a coroutine a step at a time: each Step advances the enumerator once, unless a Delay
    /// is still running. Cancel runs the cancel handlers and ends it, leaving its using blocks.
    /// </summary>
    public class YieldScript
    {
        readonly IEnumerator _steps;
        readonly List<Action> _cancelHandlers = new List<Action>();
        readonly Stopwatch _delay = new Stopwatch();
        double _delayMs;
        bool _cancelled;

        public YieldScript(Func<YieldScript, IEnumerator> script) { _steps = script(this); }

        public bool IsFinished { get; private set; }

        public void Delay(double milliseconds) { _delayMs = milliseconds; _delay.Restart(); }

        public void AddCancelHandler(Action handler) => _cancelHandlers.Add(handler);

        public void Cancel()
        {
            if (IsFinished) return;
            _cancelled = true;
            IsFinished = true;
            foreach (var h in _cancelHandlers) h();
            (_steps as IDisposable)?.Dispose();
        }

        /// <summary>One step; false once the script has ended or was cancelled.</summary>
        public bool Step()
        {
            if (IsFinished) return false;
            if (_delay.IsRunning && _delay.Elapsed.TotalMilliseconds < _delayMs) return true;
            _delay.Reset();
            if (!_steps.MoveNext() || _cancelled)
                IsFinished = true;
            return !IsFinished;
        }

        /// <summary>Steps a script held in a field, and clears the field when the script has ended.</summary>
        public static void Step(ref YieldScript script)
        {
            if (script != null && !script.Step())
                script = null;
        }
    }
}
