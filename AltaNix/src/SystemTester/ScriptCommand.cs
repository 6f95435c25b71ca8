namespace AltaNix.SystemTester
{
    /// <summary>One line of a test script. Begin starts it; Step runs it a tick and is true while it still runs.</summary>
    public abstract class ScriptCommand
    {
        protected ScriptCommand(int scriptLineNumber, string scriptLineText)
        {
            ScriptLineNumber = scriptLineNumber;
            ScriptLineText = scriptLineText;
        }

        public int ScriptLineNumber { get; }
        public string ScriptLineText { get; }

        public abstract void Begin(SystemTester testEnvironment);
        public abstract bool Step(SystemTester testEnvironment);
    }
}
