/*
 * Holds an exception text and writes it to the crash report file when stored.
 */
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Persistance
{
    class CrashReport : IStorable
    {
        public string Exception { get; set; }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.CrashReport);
        }
    }
}
