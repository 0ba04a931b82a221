/*
 * Program-wide statics: a shared list of forms, and Debug, which writes one "source: message" line
 * to standard error for each call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static readonly List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.Error.WriteLine($"{source}: {message}");
        }
    }
}
