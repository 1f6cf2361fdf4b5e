/*
 * Drives a viewer control from the console: it attaches a stub, prints the arguments of three
 * events, then runs a fixed sequence of view, selection, markup, save and open calls and prints
 * each result.
 */
using System;
using AxCADViewerX64Lib;
using CADViewerX64Lib.Stubs;

class Program
{
    static void Main(string[] args)
    {
        AxCADViewerX64 viewer = new AxCADViewerX64();
        CADViewerX64Stub.Attach(viewer);
        viewer.OnFileProgress += (sender, e) => Console.WriteLine("OnFileProgress " + e.percent + "% at " + e.progressPos);
        viewer.OnFileOpen += (sender, e) => Console.WriteLine("OnFileOpen " + e.displayString);
        viewer.OnSelectBox += (sender, e) => Console.WriteLine("OnSelectBox " + e.boxValue);

        // Needs two command-line arguments: the file loaded here and the save path used later;
        // fewer throw IndexOutOfRangeException.
        Console.WriteLine("InitViewer: " + viewer.InitViewer(args[0], 1));
        Console.WriteLine("SetViewRect: " + viewer.SetViewRect(0, 0, 400, 300));
        Console.WriteLine("ZoomIn: " + viewer.ZoomIn());
        // Ref arguments must be assigned first; GetViewRect overwrites all four.
        int left = 0, top = 0, right = 0, bottom = 0;
        viewer.GetViewRect(ref left, ref top, ref right, ref bottom);
        Console.WriteLine("GetViewRect: " + left + "," + top + "," + right + "," + bottom);
        Console.WriteLine("SelectBox: " + viewer.SelectBox());
        viewer.SetUserInfo("u1", "Ann");
        viewer.MarkSetName("check this");
        viewer.MarkLine();
        viewer.MarkSetColor(1);
        viewer.MarkCircle();
        Console.WriteLine("MarkGetText:\n" + viewer.MarkGetText("u1"));
        Console.WriteLine("SaveAsDwg: " + viewer.SaveAsDwg(args[1]));
        // Operands evaluate left to right, so GetErrorMsg runs after OpenFile.
        Console.WriteLine("OpenFile missing.dwg: " + viewer.OpenFile("missing.dwg") + " " + viewer.GetErrorMsg());
    }
}
