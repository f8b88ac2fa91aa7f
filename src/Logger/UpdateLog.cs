/*
 * Holds a version label, a change time and a map from each feature name to its list of change
 * points. AddLog returns the same instance, so entries can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Logger
{
    class UpdateLog
    {
        public string Version { get; set; }

        public DateTime DateOfChange { get; set; }

        public Dictionary<string, List<string>> Points { get; set; }

        public UpdateLog(string version, DateTime dateOfChange)
        {
            Points = new Dictionary<string, List<string>>();

            Version = version;
            DateOfChange = dateOfChange;
        }

        public UpdateLog AddLog(string feature, params string[] points)
        {
            // Dictionary.Add throws if the same feature is added twice to one log.
            Points.Add(feature, points.ToList());

            return this;
        }
    }
}
