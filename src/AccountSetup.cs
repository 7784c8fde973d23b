using System.Windows.Forms;

namespace AccountSetup
{
    /// <summary>
    /// The start class: Program.Main constructs it, and it runs the chooser as the main window.
    /// </summary>
    public class AccountSetup
    {
        public AccountSetup()
        {
            Application.Run(new FormUpdateAppOnlyOrRunSetup());
        }
    }
}
