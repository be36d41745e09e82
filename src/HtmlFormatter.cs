/*
 * Wraps a text fragment in simple HTML markup for an email body, one style per call, and returns
 * the new string. Calls can be chained, each wrapping or editing the result of the last. Bold,
 * underline and italic act as toggles: applying one to text it already fully wraps removes it.
 * Color, size and face are attributes of a single font tag, so when the text already begins with
 * that tag the value is added to it or replaced in it instead of nesting a new tag. NewLine, Img
 * and Center only append or surround text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eMailStar
{
    class HtmlFormatter
    {
        /// <summary>
        /// Each name here is the first entry of the family list at the same index in FONT_FAMILY,
        /// so one index can serve both arrays.
        /// </summary>
        public static string[] FONT_FACE = { "Verdana", "Arial", "Times New Roman",
                                       "Courier New", "Georgia", "Geneva" };
        public static string[] FONT_FAMILY = { "Verdana, Arial, Helvetica, sans-serif", "Arial, Helvetica,\tsans-serif", "Times New Roman, Times, serif",
                                       "Courier New, Courier, mono", "Georgia, Times New Roman, Times, serif", "Geneva, Arial, Helvetica, sans-serif" };

        /// <summary>
        /// Values for the font tag's size attribute; FontSize accepts indices 0 to 2 only, and any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        public static string[] FONT_SIZE = { "+1", "+2", "+3" };

        /// <summary>
        /// When both tags occur anywhere in the text, every copy of each is stripped. If the text
        /// also began and ended with them, the stripped text is returned, so
        /// "&lt;b&gt;hi&lt;/b&gt;" becomes "hi". Otherwise the stripped text is wrapped once, so
        /// "a&lt;b&gt;c&lt;/b&gt;" becomes "&lt;b&gt;ac&lt;/b&gt;".
        /// </summary>
        private static string addTag(string text, string startTag, string endTag)
        {
            bool alreadyAdded = false;
            if (text.Contains(startTag) && text.Contains(endTag))
            {
                alreadyAdded = text.StartsWith(startTag) && text.EndsWith(endTag);
                text = text.Replace(startTag, "");
                text = text.Replace(endTag, "");
            }
            return alreadyAdded ? text : startTag + text + endTag;
        }
        private static string replaceTagValue(string text, string startTag, string endTag, string value)
        {
            if (text.StartsWith(startTag))
            {
                int idxStart = startTag.Length;
                int idxEnd = text.Substring(idxStart, text.Length - idxStart).IndexOf("\"");
                if (idxEnd > 0)
                {
                    String oldValue = text.Substring(idxStart, idxEnd);
                    LogWriter.WriteDebug("replaceTagValue() idxStart=" + idxStart + " idxEnd=" + idxEnd + " oldValue=" + oldValue);
                    return text.Replace(oldValue, value);
                }
            }
            return startTag + value + "\">" + text + endTag;
        }

        /// <summary>
        /// If the text already starts with this tag, an existing non-empty quoted value is swapped,
        /// or the attribute is inserted into that tag. Any other text is wrapped in a new tag
        /// carrying the attribute.
        /// </summary>
        private static string addValueInTag(string text, string tagName, string valueName, string value)
        {
            String sep = "\"";
            if (text.StartsWith("<" + tagName))
            {
                if (text.Contains(valueName + "=" + sep))
                {
                    // For "<font color=\"#00FF00\">x</font>" and color, idxStart points just past
                    // color=" and idxEnd is 7, the length of #00FF00.
                    int idxStart = text.IndexOf(valueName) + (valueName + "=" + sep).Length;
                    int idxEnd = text.Substring(idxStart, text.Length - idxStart).IndexOf(sep);
                    if (idxEnd > 0)
                    {
                        String oldValue = text.Substring(idxStart, idxEnd);
                        LogWriter.WriteDebug("replaceTagValue() idxStart=" + idxStart + " len=" + idxEnd + " oldValue=" + oldValue);
                        // Replace changes every copy of the quoted old value in the text, not just
                        // the one inside this attribute.
                        return text.Replace(sep + oldValue + sep, sep + value + sep);
                    }
                }

                // Reached when the attribute is absent or its value is empty; it goes right after
                // the tag name, so "<font size=\"+1\">" becomes "<font color=\"#FF0000\"
                // size=\"+1\">".
                return text.Insert(("<" + tagName).Length, " " + valueName + "=" + sep + value + sep);
            }
            return "<" + tagName + " " + valueName + "=" + sep + value + sep + ">"
                   + text + "</" + tagName + ">";
        }

        public static string Bold(string text)
        {
            if (String.IsNullOrEmpty(text)) return text;
            return addTag(text, "<b>", "</b>");
        }

        public static string Underline(string text)
        {
            if (String.IsNullOrEmpty(text)) return text;
            return addTag(text, "<u>", "</u>");
        }

        public static string Italic(string text)
        {
            if (String.IsNullOrEmpty(text)) return text;
            return addTag(text, "<i>", "</i>");
        }

        /// <summary>
        /// The &lt;br&gt; is what breaks the line in the rendered HTML; the newline only breaks the
        /// source. Null or empty text gets no special handling.
        /// </summary>
        public static string NewLine(string text)
        {
            return text + Environment.NewLine + "<br>";
        }

        public static string Link(string text, string link)
        {
            if (String.IsNullOrEmpty(text)) return text;
            return addValueInTag(text, "a", "href", link);
        }

        /// <summary>
        /// The image is appended after the text rather than wrapping it, so empty text still yields
        /// an image tag.
        /// </summary>
        public static string Img(string text, string link)
        {
            return text + "<img src=\"" + link + "\" />";
        }

        public static string FontColor(string text, Color color)
        {
            if (String.IsNullOrEmpty(text)) return text;
            // Only red, green and blue are written, as two upper-case hex digits each; alpha is
            // dropped. Color.FromArgb(255, 128, 0) gives "#FF8000".
            string hex = "#" + string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
            return addValueInTag(text, "font", "color", hex);
        }

        public static string FontSize(string text, int size_idx)
        {
            if (String.IsNullOrEmpty(text)) return text;
            return addValueInTag(text, "font", "size", FONT_SIZE[size_idx]);
        }

        public static string FontFace(string text, int font_face_idx)
        {
            if (String.IsNullOrEmpty(text)) return text;
            // The face attribute takes the whole family list at this index, not the single name in
            // FONT_FACE.
            return addValueInTag(text, "font", "face", FONT_FAMILY[font_face_idx]);
        }

        /// <summary>
        /// Unlike the styling methods, this always wraps, even empty text, and a second call nests
        /// another center block.
        /// </summary>
        public static string Center(string text)
        {
            return Environment.NewLine + "<center>" + Environment.NewLine + text + Environment.NewLine + "</center>" + Environment.NewLine;
        }
    }
}
