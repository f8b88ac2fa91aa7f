/*
 * Turns one talent stat into rows inside an Android ViewGroup, with one class per display style.
 * Each FormatStatToContainer inflates a row, scales every base value by
 * Talent.TalentStatMultiplier using its mapping and the talent level, formats the result with
 * FormatValue, writes label and value through BindStat and appends the row with AddView. Rows
 * appear in the order the attributes are asked to format themselves. The subclasses differ only in
 * how several values become one value string, or, for the meta and divider kinds, skip the
 * scaling.
 */
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;
using System.Text;

namespace GenshinAssistant.AppDomain.Models.Talents
{
    internal class TalentAttribute
    {
        /// <summary>
        /// The first id is inflated as each stat row and the other two are looked up inside that
        /// row for the label and value text views, so the three must stay consistent with each
        /// other.
        /// </summary>
        protected const int StatRowLayout = 2131493085;
        protected const int StatNameView = 2131297604;
        protected const int StatValueView = 2131297443;

        public string Stat { get; init; }
        /// <summary>
        /// Unscaled numbers; each one is combined with Mapping and the level before it is shown.
        /// </summary>
        public float[] BaseValues { get; init; }
        public TalentMultiplier Mapping { get; init; }
        public TypeOfValue TypeOfValue { get; init; }

        /// <summary>
        /// Lets object initializers and subclasses set the init-only properties themselves.
        /// </summary>
        public TalentAttribute()
        {
        }

        /// <summary>
        /// The params array lets callers list base values inline, e.g. passing 10f and 20f gives
        /// BaseValues {10, 20}.
        /// </summary>
        public TalentAttribute(string stat, TalentMultiplier mapping, TypeOfValue typeOfValue, params float[] baseValues)
        {
            Stat = stat;
            Mapping = mapping;
            TypeOfValue = typeOfValue;
            BaseValues = baseValues;
        }

        /// <summary>
        /// Percentage and Float both round to two decimals with midpoints away from zero, e.g.
        /// 0.125 gives "0.13%" or "0.13"; Flat becomes a whole number; any other kind falls back to
        /// the float's own ToString.
        /// </summary>
        protected string FormatValue(float value, TypeOfValue typeOfValue)
        {
            switch (typeOfValue)
            {
                case TypeOfValue.Percentage:
                    return string.Format("{0}%", Math.Round((double)value, 2, MidpointRounding.AwayFromZero));
                case TypeOfValue.Flat:
                    // Ceiling runs first, so 1234.01 becomes 1235; the following Round only
                    // converts that whole number and cannot change it.
                    return ((int)Math.Round(Math.Ceiling((double)value), MidpointRounding.ToEven)).ToNumberString();
                case TypeOfValue.Float:
                    return string.Format("{0}", Math.Round((double)value, 2, MidpointRounding.AwayFromZero));
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// Passing false for attachToRoot returns the inflated view without adding it, so callers
        /// bind text first and then add the row with AddView.
        /// </summary>
        protected static View InflateRow(ViewGroup container, int layout)
        {
            return LayoutInflater.From(container.Context).Inflate(layout, container, false);
        }

        /// <summary>
        /// The row must contain both text view ids, so it has to come from StatRowLayout and not
        /// from the divider layout.
        /// </summary>
        protected static void BindStat(View row, string stat, string value)
        {
            ViewExtensions.ToFont(ViewExtensions.SetText(row.FindViewById<TextView>(StatNameView), stat));
            ViewExtensions.ToFont(ViewExtensions.SetText(row.FindViewById<TextView>(StatValueView), value));
        }

        /// <summary>
        /// Shows the stat once for each multiplier in this fixed list, one row per multiplier, with
        /// the multiplier's enum name in brackets after the value, e.g. "80.5% (Physical_1)".
        /// </summary>
        private void AllMultiplierStrategy(ViewGroup container, int level)
        {
            var multipliers = new List<TalentMultiplier>
            {
                TalentMultiplier.Aloy_Skill,
                TalentMultiplier.Beidou_DMG_Reduction,
                TalentMultiplier.Elemental_1,
                TalentMultiplier.Elemental_1_Alternative,
                TalentMultiplier.Elemental_2,
                TalentMultiplier.Physical_1,
                TalentMultiplier.Physical_1_Alternative,
                TalentMultiplier.Physical_2,
                TalentMultiplier.Chongyun_Skill,
                TalentMultiplier.Diona_Skill,
                TalentMultiplier.EffectFlat,
                TalentMultiplier.Mona_Burst,
                TalentMultiplier.Mona_Omen,
                TalentMultiplier.Plus_One_Strategy,
                TalentMultiplier.Plus_Point_One_Strategy,
                TalentMultiplier.Raiden_Burst,
                TalentMultiplier.Raiden_Skill,
                TalentMultiplier.Razor_Burst,
                TalentMultiplier.Traveler_Electro_Burst,
                TalentMultiplier.Traveler_Electro_Skill,
                TalentMultiplier.Xiao_Burst,
                TalentMultiplier.Xiao_LifeDrain,
                TalentMultiplier.Xinyan_Burst,
                TalentMultiplier.Yanfei_Burst,
                TalentMultiplier.Yoimiya_Skill,
                TalentMultiplier.Zhongli_Burst
            };

            foreach (TalentMultiplier multiplier in multipliers)
            {
                View row = InflateRow(container, StatRowLayout);
                foreach (float baseValue in BaseValues)
                {
                    float value = Talent.TalentStatMultiplier(multiplier, baseValue, level);
                    BindStat(row, Stat, string.Format("{0} ({1})", FormatValue(value, TypeOfValue), multiplier));
                }
                container.AddView(row);
            }
        }

        /// <summary>
        /// The All mapping hands off to the list of every multiplier; any other mapping gives a
        /// single row built from BaseValues scaled by Mapping.
        /// </summary>
        public virtual void FormatStatToContainer(ViewGroup container, int level)
        {
            View row = InflateRow(container, StatRowLayout);
            if (Mapping == TalentMultiplier.All)
            {
                AllMultiplierStrategy(container, level);
                return;
            }

            foreach (float baseValue in BaseValues)
            {
                float value = Talent.TalentStatMultiplier(Mapping, baseValue, level);
                BindStat(row, Stat, FormatValue(value, TypeOfValue));
            }
            container.AddView(row);
        }
    }

    /// <summary>
    /// Shows one scaled value followed by the number of base values, meant for stats listed as
    /// several equal parts.
    /// </summary>
    internal class TalentAttributeMultiplication : TalentAttribute
    {
        public TalentAttributeMultiplication(string stat, TalentMultiplier mapping, TypeOfValue typeOfValue, params float[] baseValues)
        {
            Stat = stat;
            Mapping = mapping;
            TypeOfValue = typeOfValue;
            BaseValues = baseValues;
        }

        public override void FormatStatToContainer(ViewGroup container, int level)
        {
            View row = InflateRow(container, StatRowLayout);
            // Only the first base value is scaled, so BaseValues must hold at least one element;
            // e.g. three entries scaling to 80.5 as a percentage read "80.5% ×3".
            float value = Talent.TalentStatMultiplier(Mapping, BaseValues[0], level);
            BindStat(row, Stat, string.Format("{0} ×{1}", FormatValue(value, TypeOfValue), BaseValues.Length));
            container.AddView(row);
        }
    }

    /// <summary>
    /// Joins several scaled values into one string, scaling the first with Mapping and TypeOfValue
    /// and every later one with SubsequentMapping and SubsequentTypeOfValue.
    /// </summary>
    internal class TalentAttributeAddition : TalentAttribute
    {
        public TalentMultiplier SubsequentMapping { get; init; }
        public TypeOfValue SubsequentTypeOfValue { get; init; }
        public string Separator { get; init; }

        public TalentAttributeAddition(string stat, TalentMultiplier mappingFirst, TalentMultiplier mappingSubsequent, TypeOfValue firstTypeOfValue, TypeOfValue subsequentTypeOfValue, string separator, params float[] baseValues)
        {
            Stat = stat;
            Mapping = mappingFirst;
            SubsequentMapping = mappingSubsequent;
            TypeOfValue = firstTypeOfValue;
            SubsequentTypeOfValue = subsequentTypeOfValue;
            Separator = separator;
            BaseValues = baseValues;
        }

        public override void FormatStatToContainer(ViewGroup container, int level)
        {
            View row = InflateRow(container, StatRowLayout);
            // A single value is followed by the separator, e.g. "120% +" when Separator is "+".
            if (BaseValues.Length == 1)
            {
                float value = Talent.TalentStatMultiplier(Mapping, BaseValues[0], level);
                BindStat(row, Stat, FormatValue(value, TypeOfValue) + " " + Separator);
            }
            else
            {
                var builder = new StringBuilder();
                // Only the last value gets no separator after it, so values A, B and C with "+"
                // read "A + B + C"; an empty BaseValues binds an empty string.
                for (int i = 0; i < BaseValues.Length; i++)
                {
                    float baseValue = BaseValues[i];
                    if (i == 0)
                    {
                        builder.Append(FormatValue(Talent.TalentStatMultiplier(Mapping, baseValue, level), TypeOfValue));
                        builder.Append(" " + Separator + " ");
                    }
                    else if (i != BaseValues.Length - 1)
                    {
                        builder.Append(FormatValue(Talent.TalentStatMultiplier(SubsequentMapping, baseValue, level), SubsequentTypeOfValue));
                        builder.Append(" " + Separator + " ");
                    }
                    else
                    {
                        builder.Append(FormatValue(Talent.TalentStatMultiplier(SubsequentMapping, baseValue, level), SubsequentTypeOfValue));
                    }
                }
                BindStat(row, Stat, builder.ToString());
            }
            container.AddView(row);
        }
    }

    /// <summary>
    /// Like the addition style, but every value after the first is followed by its own
    /// SubsequentSeparator.
    /// </summary>
    internal class TalentAttributeAdditionExtra : TalentAttributeAddition
    {
        public string SubsequentSeparator { get; init; }

        public TalentAttributeAdditionExtra(string stat, TalentMultiplier mappingFirst, TalentMultiplier mappingSubsequent, TypeOfValue firstTypeOfValue, TypeOfValue subsequentTypeOfValue, string separator, string subsequentSeparator, params float[] baseValues)
            : base(stat, mappingFirst, mappingSubsequent, firstTypeOfValue, subsequentTypeOfValue, separator, baseValues)
        {
            SubsequentSeparator = subsequentSeparator;
        }

        public override void FormatStatToContainer(ViewGroup container, int level)
        {
            View row = InflateRow(container, StatRowLayout);
            if (BaseValues.Length == 1)
            {
                float value = Talent.TalentStatMultiplier(Mapping, BaseValues[0], level);
                BindStat(row, Stat, FormatValue(value, TypeOfValue) + " " + Separator);
            }
            else
            {
                var builder = new StringBuilder();
                // The last value also gets SubsequentSeparator, so with "+" and "s" values A and B
                // read "A + B s " and the text ends with that separator and a space.
                for (int i = 0; i < BaseValues.Length; i++)
                {
                    float baseValue = BaseValues[i];
                    if (i == 0)
                    {
                        builder.Append(FormatValue(Talent.TalentStatMultiplier(Mapping, baseValue, level), TypeOfValue));
                        builder.Append(" " + Separator + " ");
                    }
                    else
                    {
                        builder.Append(FormatValue(Talent.TalentStatMultiplier(SubsequentMapping, baseValue, level), SubsequentTypeOfValue));
                        builder.Append(" " + SubsequentSeparator + " ");
                    }
                }
                BindStat(row, Stat, builder.ToString());
            }
            container.AddView(row);
        }
    }

    /// <summary>
    /// Shows fixed text instead of a computed value; the level is ignored and no base values are
    /// needed.
    /// </summary>
    internal class TalentStatMeta : TalentAttribute
    {
        public string Meta { get; init; }

        public TalentStatMeta(string stat, string meta)
        {
            Stat = stat;
            Meta = meta;
        }

        public override void FormatStatToContainer(ViewGroup container, int level)
        {
            View row = InflateRow(container, StatRowLayout);
            BindStat(row, Stat, Meta);
            container.AddView(row);
        }
    }

    /// <summary>
    /// Adds a divider row with no label or value, used to split groups of stats.
    /// </summary>
    internal class TalentStatDivider : TalentAttribute
    {
        private const int DividerLayout = 2131493231;

        public TalentStatDivider()
        {
        }

        public override void FormatStatToContainer(ViewGroup container, int level)
        {
            View divider = InflateRow(container, DividerLayout);
            container.AddView(divider);
        }
    }
}
