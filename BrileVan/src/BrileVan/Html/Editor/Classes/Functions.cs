/*
 * Reduces editor body HTML to a simple form. FilterBodyHtml first uses regexes to turn br and div
 * tags into plain <br>, drop class and id attributes and cut images down to their src, then loads
 * the text into an HtmlAgilityPack tree. In the tree, spans are rewritten as font elements that
 * carry only a color and size taken from their inline style. Font elements, including the renamed
 * spans, are then pruned or unwrapped by doFont. The tree is serialized again, every style
 * attribute is stripped and long runs of <br> are collapsed. ImageInfo is a separate value holder
 * for an image's source, size and alt text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

using HtmlAgilityPack;

namespace BrileVan.Html.Editor.Classes
{
    internal class Functions
    {
        public static string FilterBodyHtml(string bodyHtml)
        {
            // 替换 <br>标签
            bodyHtml = Regex.Replace(bodyHtml, "(?is)<br[^>]*>", "<br>");
            // Opening and closing div tags both become breaks, so a block boundary such as
            // </div><div> yields <br><br>.
            bodyHtml = Regex.Replace(bodyHtml, "(?is)<div[^>]*>", "<br>");
            bodyHtml = Regex.Replace(bodyHtml, "(?is)</div>", "<br>");

            // 替换class和id标签
            bodyHtml = Regex.Replace(bodyHtml, "(?is)\\s+(class|id)=([\"'][^\"']*[\"']|[\\w\\-]+)\\s*", " ");

            // 处理img标签
            bodyHtml = pureImageTag(bodyHtml);

            // spanTags
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(bodyHtml);

            // SelectNodes returns null rather than an empty collection when nothing matches, which
            // is why the result is checked.
            HtmlNodeCollection spans = document.DocumentNode.SelectNodes("//span");
            if (spans != null)
            {
                foreach (HtmlNode node in spans)
                {
                    // doSpan handles nested spans first by recursion. Spans it keeps are renamed
                    // to font, so the //font pass below picks them up again.
                    doSpan(document, node, ".//span");
                }
            }

            // This runs after the span pass, so the list holds the renamed spans as well as the
            // original font tags.
            spans = document.DocumentNode.SelectNodes("//font");
            if (spans != null)
            {
                foreach (HtmlNode node in spans)
                {
                    doFont(document, node, ".//font");
                }
            }

            // The blank style attributes left by doSpan and doFont are stripped next, along with
            // any other style attribute. Runs of three or more <br> then collapse to two:
            // "a</div><div><br>b" becomes "a<br><br><br>b" and then "a<br><br>b".
            bodyHtml = document.DocumentNode.OuterHtml;

            // 删除空样式
            bodyHtml = Regex.Replace(bodyHtml, "(?is)style=[\"'][^\"']*[\"']", "");

            // 过滤多余的<br>
            bodyHtml = Regex.Replace(bodyHtml, "(?is)(<br>\\s*){3,}", "<br><br>");

            return bodyHtml;
        }

        // 遍历<img>，将有问题的都去除，没问题的都过滤成只有src
        private static string pureImageTag(string textBody)
        {
            // Matches are taken from the unchanged input string, so the replacements made inside
            // the loop do not change which tags are visited. src may be quoted or bare.
            foreach (Match m in Regex.Matches(textBody, "(?is)<img[^>]*src=([\"'](?<src>[^\"']*)[\"']|(?<src>[^\\s\"']+))[^>]*>"))
            {
                string src = m.Groups["src"].Value.Trim();
                // The prefix test ignores case and also accepts https. An empty or relative src,
                // or any other scheme, causes the whole tag to be dropped.
                if (string.IsNullOrEmpty(src) || !src.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                {
                    // string.Replace removes every copy of the identical tag text at once, so a
                    // repeated tag that matches again later finds nothing left to replace.
                    textBody = textBody.Replace(m.Value, "");
                }
                else
                {
                    // A tag that also has width or alt attributes is rebuilt as a bare <img
                    // src="..."/> holding only the trimmed src.
                    textBody = textBody.Replace(m.Value, string.Format("<img src=\"{0}\"/>", src));
                }
            }

            return textBody;
        }

        /// <summary>
        /// Returns an HTML color string for the style's color property, or an empty string when
        /// there is none or parsing fails.
        /// </summary>
        private static string getStyleColor(string style)
        {
            try
            {
                if (string.IsNullOrEmpty(style))
                {
                    return string.Empty;
                }

                // The lookbehind stops a match inside prefixed properties such as
                // background-color.
                Match m = Regex.Match(style, "(?is)(?<![\\w\\-])color:\\s*rgb\\((\\d{1,3}),\\s*(\\d{1,3}),\\s*(\\d{1,3})\\)");
                if (m.Success)
                {
                    int R = Convert.ToInt32(m.Groups[1].Value);
                    int G = Convert.ToInt32(m.Groups[2].Value);
                    int B = Convert.ToInt32(m.Groups[3].Value);

                    // Pure black is reported as no color, so the element gets no color attribute.
                    if (R == 0 && G == 0 && B == 0)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // For example, rgb(255, 0, 0) gives "#FF0000". The pattern allows
                        // components up to 999; one above 255 makes Color.FromArgb throw, and the
                        // catch returns an empty string.
                        return ColorTranslator.ToHtml(Color.FromArgb(R, G, B));
                    }
                }

                // This is the fallback for hex or named values, which go through Color.FromName
                // and ColorTranslator.ToHtml; any exception there also yields an empty string.
                m = Regex.Match(style, "(?is)(?<![\\w\\-])color:\\s*(#\\w{3,6}|\\w+)");
                if (m.Success)
                {
                    return ColorTranslator.ToHtml(Color.FromName(m.Groups[1].Value));
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 取到的fontSize从1~7
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private static int getStyleFontSize(string style)
        {
            try
            {
                if (string.IsNullOrEmpty(style))
                {
                    return -1;
                }

                // Only whole-pixel values are read here; other units fall through to the keyword
                // check below.
                Match m = Regex.Match(style, "(?is)font-size:\\s*(\\d+)px");
                if (m.Success)
                {
                    int fontSize = Convert.ToInt32(m.Groups[1].Value);
                    // Pixel sizes map as follows: 14 or less gives -1 (no size), 15–17 gives 3,
                    // 18–24 gives 4, 25–30 gives 5, 31–36 gives 6 and anything larger gives 7, so
                    // 20px gives 4. A number too long for Convert.ToInt32 overflows and the catch
                    // returns -1.
                    if (fontSize <= 14)
                    {
                        return -1;
                    }
                    else if (fontSize <= 17)
                    {
                        return 3;
                    }
                    else if (fontSize <= 24)
                    {
                        return 4;
                    }
                    else if (fontSize <= 30)
                    {
                        return 5;
                    }
                    else if (fontSize <= 36)
                    {
                        return 6;
                    }
                    else
                    {
                        return 7;
                    }
                }

                // Reads a keyword from font-size or from a font shorthand. medium and larger give
                // 3, large 4, x-large 5 and xx-large 6; anything else, such as small or 12pt,
                // gives -1.
                m = Regex.Match(style, "(?is)font-size:\\s*(?<size>[\\w\\-]+)|font:[^;]*\\s*(?<size>medium|larger|large|x-large|xx-large)");
                if (m.Success)
                {
                    switch (m.Groups["size"].Value.ToLower())
                    {
                        case "medium":
                            return 3;

                        case "larger":
                            return 3;

                        case "large":
                            return 4;

                        case "x-large":
                            return 5;

                        case "xx-large":
                            return 6;

                        default:
                            return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Cleans one font element: it removes the element when it is empty, blanks its style, and
        /// unwraps it when it has neither a color nor a size.
        /// </summary>
        private static void doFont(HtmlDocument document, HtmlNode node, string xpath)
        {
            // Any exception is swallowed, leaving the node as it was at that point.
            try
            {
                // .//font returns every descendant font, so descendants are cleaned or removed
                // before this node's own emptiness check sees them.
                HtmlNodeCollection childNodes = node.SelectNodes(xpath);
                if (childNodes != null)
                {
                    foreach (HtmlNode child in childNodes)
                    {
                        doFont(document, child, xpath);
                    }
                }

                // Whitespace-only text removes the node, unless it holds an image or a <br>.
                if (string.IsNullOrEmpty(node.InnerText.Trim()) && node.SelectSingleNode(".//img|.//br") == null)
                {
                    node.Remove();
                    return;
                }

                // The blanked style attribute is removed later by FilterBodyHtml's style regex.
                node.SetAttributeValue("style", "");

                string color = node.GetAttributeValue("color", "");
                string strSize = node.GetAttributeValue("size", "");
                // A size with a leading plus, such as +1, counts as no size.
                if (strSize.StartsWith("+"))
                {
                    strSize = "";
                }
                // A font with neither color nor size leaves its inner markup in its place as a
                // text node and is then removed. A detached node has no parent, so in that case it
                // is only removed.
                if (string.IsNullOrEmpty(color) && string.IsNullOrEmpty(strSize))
                {
                    if (node.ParentNode != null)
                    {
                        node.ParentNode.InsertBefore(document.CreateTextNode(node.InnerHtml), node);
                    }
                    node.Remove();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns a span into a font element. For example, style "color: rgb(255, 0, 0); font-size:
        /// 20px" ends as a font with color #FF0000 and size 4. Spans that keep neither attribute
        /// are later unwrapped by the //font pass in FilterBodyHtml.
        /// </summary>
        private static void doSpan(HtmlDocument document, HtmlNode node, string xpath)
        {
            try
            {
                // Nested spans are converted first, so this node's emptiness check sees their
                // result.
                HtmlNodeCollection childNodes = node.SelectNodes(xpath);
                if (childNodes != null)
                {
                    foreach (HtmlNode child in childNodes)
                    {
                        doSpan(document, child, xpath);
                    }
                }

                // Applies the same emptiness rule as doFont: a whitespace-only span with no img or
                // br inside is removed.
                if (string.IsNullOrEmpty(node.InnerText.Trim()) && node.SelectSingleNode(".//img|.//br") == null)
                {
                    node.Remove();
                    return;
                }

                string style = node.GetAttributeValue("style", "");
                // 取颜色
                string color = getStyleColor(style);
                if (!string.IsNullOrEmpty(color))
                {
                    node.SetAttributeValue("color", color);
                }

                // 取字体大小
                int fontSize = getStyleFontSize(style);
                // -1 means no size was recognised, so no size attribute is added.
                if (fontSize > 0)
                {
                    node.SetAttributeValue("size", fontSize.ToString());
                }

                //清空其他样式
                node.SetAttributeValue("style", "");
                //重命名节点名称
                node.Name = "font";

                // 替换span
                string fontColor = node.GetAttributeValue("color", color);
                string fontSizeStr = node.GetAttributeValue("size", fontSize.ToString());

                if (string.IsNullOrEmpty(fontColor) && string.IsNullOrEmpty(fontSizeStr))
                {
                    if (node.ParentNode != null)
                    {
                        node.ParentNode.InsertBefore(document.CreateTextNode(node.InnerHtml), node);
                    }
                    node.Remove();
                }
            }
            catch (Exception)
            {
            }
        }
    }

    public struct ImageInfo
    {
        /// <summary>
        /// Holds an image source with its width and height. alt defaults to an empty string when it
        /// is omitted.
        /// </summary>
        public ImageInfo(string src, int w, int h, string alt = "")
        {
            this.Src = src;
            this.Width = w;
            this.Height = h;
            this.Alt = alt;
        }
        public string Src { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Alt { get; set; }
    }
}
