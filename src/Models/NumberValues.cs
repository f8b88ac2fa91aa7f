/*
 * Holds an integer Value with its Min and Max bounds. The constructor sets all three without
 * checking them against each other.
 */
namespace GenshinAssistant.Models
{
    struct NumberValues
    {
        public int Value { get; init; }

        public int Min { get; init; }

        public int Max { get; init; }

        public NumberValues(int value, int min, int max)
        {
            Value = value;
            Min = min;
            Max = max;
        }
    }
}
