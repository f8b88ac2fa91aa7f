/*
 * String helpers: whitespace-aware emptiness checks, elemental-word coloring delegated to
 * Format.FormattedText, grouped number formatting, camel-case spacing and a guarded join. The last
 * two report failures to ExceptionManager and return a fallback instead of throwing.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Extensions
{
    internal static class StringExtensions
    {
        /// <summary>
        /// Null, empty and whitespace-only strings all count as empty.
        /// </summary>
        public static bool IsEmpty(this string text) => string.IsNullOrWhiteSpace(text);
        public static bool IsNotEmpty(this string text) => !text.IsEmpty();
        public static string ColorElementalWords(this string text) => Format.FormattedText.ColorElementalWords(text);

        /// <summary>
        /// N0 uses the current culture's group separator with no decimals; for example, 12345 gives
        /// "12,345" under en-US.
        /// </summary>
        public static string ToNumberString(this int amount) => $"{amount:N0}";

        /// <summary>
        /// Inserts a space before every uppercase letter except the first, e.g. "SilkFlower" to
        /// "Silk Flower" and "ABC" to "A B C". A null text throws on Length, is caught, and null is
        /// returned.
        /// </summary>
        public static string SpaceifyCamelCaseText(this string text, bool predicate = true)
        {
            try
            {
                if (!predicate)
                    return text;

                var spacedText = string.Empty;

                for (var i = 0; i < text.Length; i++)
                {
                    var currentCharacter = text[i];

                    if (i != 0 && char.IsUpper(currentCharacter))
                    {
                        spacedText += " ";
                    }

                    spacedText += currentCharacter;
                }

                return spacedText;
            }
            catch (Exception e)
            {
                Singleton<ExceptionManager>.Instance.HandleException("StringExtensions", nameof(SpaceifyCamelCaseText), e);
                return text;
            }
        }

        /// <summary>
        /// For null or empty input value stays "" and the method returns false; otherwise
        /// string.Join calls ToString on each struct.
        /// </summary>
        public static bool TryJoin<T>(this IReadOnlyCollection<T> items, string separator, out string value)
            where T : struct
        {
            value = string.Empty;

            if (items == null || items.Count == 0)
                return false;

            try
            {
                value = string.Join(separator, items);
            }
            catch (Exception ex)
            {
                Singleton<ExceptionManager>.Instance.HandleException("StringExtensions", nameof(TryJoin), ex);

                return false;
            }

            return true;
        }
    }
}
