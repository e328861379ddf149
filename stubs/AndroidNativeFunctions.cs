// Stand-in for the Android toast plug-in: prints the toast that the phone would show.
using System;

public static class AndroidNativeFunctions
{
    public static void ShowToast(string text, bool longDuration)
    {
        Console.WriteLine("Toast (" + (longDuration ? "long" : "short") + "): " + text);
    }
}
