/*
 * Process entry point that passes all command-line arguments, unchanged, to Launcher.Main and does
 * nothing else.
 */
namespace VelveDor
{
    class Program
    {
        static void Main(string[] args)
        {
            Pridatra.AddIn.Launcher.Main(args);
        }
    }
}
