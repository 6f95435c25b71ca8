using PWLib.Config;

namespace WelvaLix
{
    class WelvaLixConfig : Configuration
    {
        /// <summary>
        /// Settings persist in WelvaLixGui.cfg; the base class loads and saves it.
        /// </summary>
        public WelvaLixConfig()
            : base("WelvaLixGui.cfg")
        {

        }
    }
}
