using System;
using System.Linq;

/// <summary>
/// Starts the scene as the engine would: each "Script.Field=value" argument sets a string field,
/// each script's Start runs, then each "Script.Method" argument is fired in order, and the screen
/// is printed.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Scene scene = new Scene();
        try
        {
            foreach (string setting in args.Where(arg => arg.Contains('=')))
            {
                scene.Set(setting);
            }
            scene.Start();
            foreach (string call in args.Where(arg => !arg.Contains('=')))
            {
                scene.Fire(call);
            }
        }
        catch (ArgumentException error)
        {
            Console.Error.WriteLine(error.Message);
            return 1;
        }
        scene.Print();
        return 0;
    }
}
