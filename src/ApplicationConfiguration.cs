namespace LocaSpeech
{
    /// <summary>
    /// The newer SDK generates this class, net48 has none. Initialize does what the generated
    /// method does that net48 has.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
