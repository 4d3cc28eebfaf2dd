/*
 * Stand-in support: reads the text files that play the part of Windows' service list and IIS's
 * site list. One "name=State" a line; the file is named by an environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WatchDog.WindowsStandIn
{
    internal static class StateFile
    {
        public static Dictionary<string, string> Read(string variable)
        {
            var states = new Dictionary<string, string>();
            string path = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return states;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    states[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return states;
        }

        public static T State<T>(string variable, string name) where T : struct
        {
            if (!Read(variable).TryGetValue(name, out string state))
                throw new InvalidOperationException(name + " is not in the file named by " + variable);
            return (T)Enum.Parse(typeof(T), state, true);
        }
    }
}
