// Stand-in for Revit's host dialog (RevitAPIUI): Show writes the dialog as one line to standard output.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine($"[{title}] {mainInstruction}");
        }
    }
}
