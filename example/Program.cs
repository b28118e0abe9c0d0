using System;
using System.Reflection;
using AxPDFXEdit;

namespace Example
{
    /// <summary>
    /// Opens the PDF named by the first argument in an AxPXV_Control backed by the stand-in
    /// component, prints the control's events, its page count and the last page's number.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            AxPXV_Control control = new AxPXV_Control();
            new Stubs.PXV_Control().AttachTo(control);
            control.OnEvent += (sender, e) => Console.WriteLine("OnEvent: " + e.nEventID);
            control.EnableEventListening("document.opened");
            control.EnableEventListening("page.changed");
            try
            {
                control.OpenDocFromPath(args[0]);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine("Can't open " + args[0] + ": " + e.InnerException.Message);
                return 1;
            }
            Console.WriteLine("PagesCount: " + control.PagesCount);
            control.GoToLastPage();
            Console.WriteLine("CurrentPage: " + control.CurrentPage);
            return 0;
        }
    }
}
