/*
 * Plays the COM runtime's part for one event source of each interop library, over the component
 * stand-in: builds the provider that the _Event interface's ComEventInterface attribute names,
 * adds a handler that prints what it receives, and has the stand-in raise the event.
 * Usage: InteropEvents <command> <progress> <completed> <status> <state> <duration>
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;

static class Program
{
    static T Provide<T>(Component component) =>
        (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);

    static int Main(string[] args)
    {
        if (args.Length != 6)
        {
            Console.WriteLine("usage: InteropEvents <command> <progress> <completed> <status> <state> <duration>");
            return 2;
        }
        var culture = CultureInfo.InvariantCulture;
        var component = new Component();

        Provide<DiscoAPILib._IRCEvents_Event>(component).OnNewCommand +=
            command => Console.WriteLine($"DiscoAPILib OnNewCommand: {command}");
        component.Raise<DiscoAPILib._IRCEvents>(s => s.OnNewCommand(args[0]));

        Provide<ECUConfiguratorLib._IPackerEvents_Event>(component).OnProgressChanged +=
            (progress, completed) => Console.WriteLine($"ECUConfiguratorLib OnProgressChanged: {progress.ToString(culture)} {completed}");
        component.Raise<ECUConfiguratorLib._IPackerEvents>(s => s.OnProgressChanged(double.Parse(args[1], culture), bool.Parse(args[2])));

        Provide<EcuAPILib._IStreamerEvents_Event>(component).OnChangeStatus +=
            status => Console.WriteLine($"EcuAPILib OnChangeStatus: {(int)status}");
        component.Raise<EcuAPILib._IStreamerEvents>(s => s.OnChangeStatus((EcuAPILib.StreamerStatus)int.Parse(args[3])));

        Provide<CarAPILib._IConnectionControlEvents_Event>(component).OnChangeConnectionState +=
            (state, duration) => Console.WriteLine($"CarAPILib OnChangeConnectionState: {(int)state} {duration.ToString(culture)}");
        component.Raise<CarAPILib._IConnectionControlEvents>(s => s.OnChangeConnectionState((CarAPILib.ConnectionState)int.Parse(args[4]), double.Parse(args[5], culture)));
        return 0;
    }
}
