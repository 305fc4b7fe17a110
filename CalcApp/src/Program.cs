namespace CalcApp
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        // Entry point of the app: check registration then run
        [MTAThread]
        private static void Main()
        {
            // Only an exact match opens the calculator; any other stored value, including null,
            // shows registration.
            if (Settings.RegistrationCode == "02245")
            {
                Application.Run(new Calcdefault());
            }
            else
            {
                // The registration form replaces the calculator for this whole run.
                Application.Run(new Register());
            }
        }
    }
}
