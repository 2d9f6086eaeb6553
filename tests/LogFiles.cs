using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// Makes logger files as PROJECT.md describes them: one line every 2 minutes, a GPS fix every 10
/// lines whose UTC time agrees with the 2-minute steps, the stop code line, then one last line.
/// </summary>
static class LogFiles
{
    public static List<string> Lines(DateTime start, int count, int firstFix = 5, double temperature = 25.0)
    {
        List<string> lines = new List<string>();
        for (int i = 0; i < count; i++)
        {
            DateTime time = start.AddMinutes(2 * i);
            string line = temperature.ToString("0.0", CultureInfo.InvariantCulture) + "," + (i % 7);
            if (i % 10 == firstFix % 10 && i >= firstFix)
                line += "," + time.ToString("ddMM") + "," + time.ToString("HHmmss") + ",512345,6912345,G3,12,1.5,7";
            lines.Add(line);
        }
        lines.Add("240");
        lines.Add("25.0,0");
        return lines;
    }

    public static string Write(string dir, string name, IEnumerable<string> lines)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    /// <summary>
    /// Splits the lines as singleLogCleaner and Multiple_Cleaner do.
    /// </summary>
    public static string[][] Split(IEnumerable<string> lines)
    {
        return lines.Select(l => l.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
    }
}
