using PWLib.Forms;

namespace WelvaLix
{
    /// <summary>
    /// A window that App creates and that no file of this version fills: the bare class, off the menu.
    /// </summary>
    public class JogForm : SingleInstanceForm
    {
    }
}
