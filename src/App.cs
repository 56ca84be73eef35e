/*
 * What the forms share: the open forms to translate when the language changes, and debug output.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string category)
        {
            System.Diagnostics.Debug.WriteLine(message, category);
        }
    }
}
