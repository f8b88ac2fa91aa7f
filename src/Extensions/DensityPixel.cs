/*
 * Wraps a pixel count in an int. The constructor converts the input from dp through
 * App.ConvertDpToPx unless ValueType.DP is passed, in which case the value is stored unchanged.
 */
using System;

namespace GenshinAssistant.Extensions
{
    internal struct DensityPixel
    {
        readonly int _value;

        public DensityPixel(int value, ValueType valueType = ValueType.Default)
        {
            _value = valueType switch
            {
                ValueType.DP => value,
                ValueType.Default => App.ConvertDpToPx(value),
                _ => App.ConvertDpToPx(value),
            };
        }

        public int Value => _value;

        /// <summary>
        /// A plain int such as 8 is treated as dp and converted, while converting back to int
        /// yields the stored value.
        /// </summary>
        public static implicit operator DensityPixel(int value) => new DensityPixel(value, ValueType.Default);
        public static implicit operator int(DensityPixel densityPixel) => densityPixel.Value;

        public enum ValueType
        {
            DP,
            Default,
        }
    }
}
