// The phone stand-in's shell: starts the app on StandIn.Device and reads one command a line from standard input.
using System;
using System.IO;
using StandIn;

static class Program
{
    const string Help = "commands: show | type <id> <text> | click <id> | longclick <id> | select <id> <position> | item <id> <position> | "
        + "longitem <id> <position> | check <id> | dialog <button text or index> | menu <item title> | back | wait | network on|off | finger <n> | quit";

    static int Main(string[] args)
    {
        string appDir = AppDomain.CurrentDomain.BaseDirectory;
        string dataDir = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".selnenex-device");
        // Mono fixes the home folder, where the app keeps its database, at process start: run again with HOME at the data folder.
        if (Environment.GetFolderPath(Environment.SpecialFolder.Personal).TrimEnd('/') != Path.GetFullPath(dataDir).TrimEnd('/'))
        {
            Directory.CreateDirectory(dataDir);
            var again = new System.Diagnostics.ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" \"" + Path.GetFullPath(dataDir) + "\"") { UseShellExecute = false };
            again.EnvironmentVariables["HOME"] = Path.GetFullPath(dataDir);
            using (var child = System.Diagnostics.Process.Start(again)) { child.WaitForExit(); return child.ExitCode; }
        }
        var device = new Device(appDir, dataDir);
        device.Start();
        Console.Write(device.Screen());
        string line;
        while (!device.Ended && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0) continue;
            var parts = line.Split(new[] { ' ' }, 2);
            string rest = parts.Length > 1 ? parts[1].Trim() : "";
            string[] two = rest.Split(new[] { ' ' }, 2);
            string arg2 = two.Length > 1 ? two[1] : "";
            try
            {
                switch (parts[0])
                {
                    case "show": break;
                    case "type": device.Type(two[0], arg2); break;
                    case "click": device.Click(rest); break;
                    case "longclick": device.LongClick(rest); break;
                    case "select": device.Select(two[0], int.Parse(arg2)); break;
                    case "item": device.Item(two[0], int.Parse(arg2)); break;
                    case "longitem": device.LongItem(two[0], int.Parse(arg2)); break;
                    case "check": device.Check(rest); break;
                    case "dialog": device.Dialog(rest); break;
                    case "menu": device.Menu(rest); break;
                    case "back": device.Back(); break;
                    case "wait": device.Idle(); break;
                    case "network": device.Network(rest == "on"); break;
                    case "finger": device.Finger(int.Parse(rest)); break;
                    case "quit": return 0;
                    default: Console.WriteLine(Help); continue;
                }
            }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            device.Idle();
            Console.Write(device.Screen());
        }
        return 0;
    }
}
