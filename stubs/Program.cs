// Stand-in for the AI Lab program that the launcher starts, which can't be had here.
// It stays up for 5 s, past the launcher's wait, or exits at once with the code in AI_LAB_EXIT.
using System;
using System.Threading;

internal static class Program {
    private static int Main() {
        var code = Environment.GetEnvironmentVariable("AI_LAB_EXIT");
        if (code != null) {
            return int.Parse(code);
        }
        Thread.Sleep(5000);
        return 0;
    }
}
