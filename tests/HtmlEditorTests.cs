using BrileVan.Html.Editor.Classes;
using Xunit;

namespace Tests
{
    public class HtmlEditorTests
    {
        [Fact]
        public void FilterBodyHtmlDropsClassIdAndTurnsDivsIntoBreaks()
        {
            string html = Functions.FilterBodyHtml("<div class=\"a\" id=\"b\">one</div><div>two</div>");
            Assert.DoesNotContain("class=", html);
            Assert.DoesNotContain("id=", html);
            Assert.DoesNotContain("<div", html);
            Assert.Contains("one", html);
            Assert.Contains("<br>", html);
            Assert.Contains("<img src=\"http://a.example/p.png\"", Functions.FilterBodyHtml("<span><img src=\"http://a.example/p.png\"></span>text"));
        }
    }
}
