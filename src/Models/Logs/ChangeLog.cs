/*
 * Holds one change-log entry: a version, the time of the change and detail lines grouped by
 * heading.
 */
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Models.Logs
{
    public class ChangeLog
    {
        public DateTime DateOfChange { get; init; }

        public string Version { get; init; }

        public Dictionary<string, List<string>> Details { get; init; }
    }
}
