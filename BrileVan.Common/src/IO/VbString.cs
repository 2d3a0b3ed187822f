/*
 * Replaces occurrences of a substring, starting at a 1-based position and stopping after a given
 * number of replacements, by exact ordinal match or by culture-aware match that ignores case, kana
 * type and width. Replace checks the arguments, cuts the text at the start position and turns the
 * unlimited count into a finite cap, then hands off to ReplaceInternal, which builds the result in
 * one left-to-right pass.
 */
using System;
using System.Globalization;
using System.Text;

namespace BrileVan.Common.IO
{
    public class VbString
    {
        public enum CompareMethod
        {
            Binary,
            Text
        }

        /// <summary>
        /// Copies the text between matches into the builder, adds the replacement in place of each
        /// match and resumes after it, so matches never overlap: "aaa" with Find "aa" yields one
        /// replacement followed by "a".
        /// </summary>
        private static string ReplaceInternal(string Expression, string Find, string Replacement, int Count, CompareMethod Compare)
        {
            CompareOptions options;
            CompareInfo myCompareInfo;
            int start = 0;
            int length = Expression.Length;
            int lengthFind = Find.Length;
            StringBuilder builder = new StringBuilder(length);

            if (Compare == CompareMethod.Text)
            {
                myCompareInfo = CultureInfo.CurrentCulture.CompareInfo;
                options = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;
            }
            else
            {
                myCompareInfo = CultureInfo.InvariantCulture.CompareInfo;
                options = CompareOptions.Ordinal;
            }

            int replaced = 0;
            while (start < length)
            {
                if (replaced == Count)
                {
                    builder.Append(Expression.Substring(start));
                    break;
                }

                int found = myCompareInfo.IndexOf(Expression, Find, start, options);

                if (found < 0)
                {
                    builder.Append(Expression.Substring(start));
                    break;
                }
                else
                {
                    builder.Append(Expression.Substring(start, found - start));
                    builder.Append(Replacement);

                    replaced++;

                    // A text match can span more or fewer characters than Find ("ｶﾞ" matches "ガ").
                    int lengthMatch = lengthFind;
                    if (Compare == CompareMethod.Text)
                    {
                        for (lengthMatch = 1; found + lengthMatch < length && myCompareInfo.Compare(Expression, found, lengthMatch, Find, 0, lengthFind, options) != 0; lengthMatch++) { }
                    }
                    start = found + lengthMatch;
                }
            }
            return builder.ToString();
        }

        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, VbString.CompareMethod Compare = VbString.CompareMethod.Binary)
        {
            if (Count < -1) throw new ArgumentException("Count需大等于-1");
            if (Start <= 0) throw new ArgumentException("Start需大于0");

            if (Expression == null || Start > Expression.Length) return null;
            // The text before Start is dropped from the result, not kept: "abcabc" with Find "b",
            // Replacement "X", Start 2 and Count 1 gives "Xcabc".
            if (Start != 1) Expression = Expression.Substring(Start - 1);
            if (Find == null || Find.Length == 0 || Count == 0) return Expression;
            // -1 means no limit, and the text length serves as the cap.
            if (Count == -1) Count = Expression.Length;

            return ReplaceInternal(Expression, Find, Replacement, Count, Compare);
        }

        /// <summary>
        /// 替换指定字符串，忽略大小写
        /// </summary>
        //Expression 必需。字符串表达式，包含要替换的子字符串。
        //Find 必需。查找子字符串。
        //Replacement 必需。替换字符串。
        public static string ReplaceIgnoreCase(string Expression, string Find, string Replacement)
        {
            return Replace(Expression, Find, Replacement, 1, -1, CompareMethod.Text);
        }
    }
}
