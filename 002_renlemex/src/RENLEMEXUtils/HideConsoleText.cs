using System;
using System.Text;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Reads a password from the console without showing what is typed.
    /// </summary>
    public static class HideConsoleText
    {
        /// <summary>
        /// Prompts for the password and reads keys until Enter, echoing nothing; Backspace removes
        /// the last character. Input from a pipe is read as one line.
        /// </summary>
        public static string GetHiddenConsolePassword()
        {
            Console.Write("Enter Password:\n > ");
            if (Console.IsInputRedirected)
            {
                return Console.ReadLine();
            }

            StringBuilder password = new StringBuilder();
            ConsoleKeyInfo key = Console.ReadKey(true);
            while (key.Key != ConsoleKey.Enter)
            {
                if (key.Key == ConsoleKey.Backspace)
                {
                    if (password.Length > 0) { password.Length--; }
                }
                else
                {
                    password.Append(key.KeyChar);
                }

                key = Console.ReadKey(true);
            }

            Console.WriteLine();
            return password.ToString();
        }
    }
}
