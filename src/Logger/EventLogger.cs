/*
 * Prints timestamped log lines to the console and reports handled exceptions to App Center
 * Crashes. Log is an extension method on any object: it builds one line from an app tag, the local
 * time, a sender label and the message, prints it, then passes it to WriteToFile. TrackError turns
 * its key/value pairs into a property dictionary and sends it with the exception and a text
 * attachment.
 */
using GenshinAssistant.Persistance;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GenshinAssistant.Logger
{
    /// <summary>
    /// The debugger steps over these helpers rather than into them.
    /// </summary>
    [DebuggerStepThrough]
    static class EventLogger
    {
        public static void Log(this object sender, string message, ConsoleColor color = ConsoleColor.White)
        {
            string strFormatted = FormatTimeAndSender(sender) + " ➔ " + message;

            // Only Red goes to the error stream. Every other color, including the White default,
            // goes to standard output, and the color is not used for anything else.
            if (color == ConsoleColor.Red)
                Console.Error.WriteLine(strFormatted);
            else
                Console.WriteLine(strFormatted);

            WriteToFile(strFormatted);
        }

        public static void TrackError(Exception ex, params KeyValuePair<string, string>[] properties)
        {
            var dict = CreateDictionary(properties);
            var attachment = ErrorAttachmentLog.AttachmentWithText("Log", DataStorage.GetFilePath(Filename.Log));

            Crashes.TrackError(ex, dict, attachment);
        }

        static Dictionary<string, string> CreateDictionary(params KeyValuePair<string, string>[] properties)
        {
            var dict = new Dictionary<string, string>();

            foreach (var kv in properties)
            {
                // Dictionary.Add throws on a repeated or null key, so callers must pass distinct,
                // non-null keys.
                dict.Add(kv.Key, kv.Value);
            }

            return dict;
        }

        static void WriteToFile(string message)
        {
        }

        static string FormatTimeAndSender(object sender) => "[Genshin Assistant]: " + DateAndTimeString() + ": " + FormatSender(sender);
        /// <summary>
        /// A string sender is printed as given. Any other object shows its runtime type name, so
        /// logging from a Calculator instance prints "Calculator".
        /// </summary>
        static string FormatSender(object sender) => sender is string ? sender.ToString() : sender.GetType().Name;
        /// <summary>
        /// Parts are not zero-padded, so a time seven minutes and five seconds past nine prints as
        /// 9:7:5.
        /// </summary>
        static string DateAndTimeString() => $"{DateTime.Now.Day}/{DateTime.Now.Month}/{DateTime.Now.Year} @ " + $"{DateTime.Now.Hour}:{DateTime.Now.Minute}:{DateTime.Now.Second}";
    }
}
