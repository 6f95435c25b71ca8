using PWLib.Config;

namespace WelvaLix
{
    /// <summary>The program's settings, kept in WelvaLix.cfg.</summary>
    class WelvaLixSettings : Configuration
    {
        public WelvaLixSettings()
            : base("WelvaLix.cfg")
        {
            Compax3ClientComPort = new ConfigSetting<string>(this, "Compax3ClientComPort", "COM1");
        }

        /// <summary>The port the drive client last connected on.</summary>
        public ConfigSetting<string> Compax3ClientComPort { get; }
    }
}
