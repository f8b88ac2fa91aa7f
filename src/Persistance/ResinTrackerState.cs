/*
 * Holds two counters, a remaining time span and a stop time. Store writes them to the resin
 * tracker state file, and Delete removes that same file.
 */
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using System;

namespace GenshinAssistant.Persistance
{
    class ResinTrackerState : IStorable
    {
        public int Elapsed { get; set; }

        public TimeSpan TimeRemaining { get; set; }

        public DateTime TimeWhenStopped { get; set; }

        public int Counter { get; set; }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.ResinTrackerState);
        }

        public void Delete()
        {
            DataStorage.DeleteFile(Filename.ResinTrackerState);
        }
    }
}
