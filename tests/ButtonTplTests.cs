using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using Xunit;

namespace Mineza.ButtonTemplate.Tests
{
    // WPF does not run here, so the test reads the dictionary that TemplateButton's pack URI
    // resolves to out of the built library: a BAML string is its length byte and its text.
    public class ButtonTplTests
    {
        [Theory]
        [InlineData("BlackSkin", "ElseBlackSkin")]
        [InlineData("BlueSkin", "ElseBlueSkin")]
        [InlineData("RedSkin", "ElseRedSkin")]
        public void DictionaryHoldsTheButtonsNormalAndHighlightStyles(string normal, string highlight)
        {
            Assembly library = Assembly.Load("Mineza.ButtonTemplate");
            using Stream resources = library.GetManifestResourceStream("Mineza.ButtonTemplate.g.resources");
            new ResourceReader(resources).GetResourceData("buttontpl.baml", out _, out byte[] baml);
            string text = Encoding.Latin1.GetString(baml);
            Assert.Contains((char)normal.Length + normal, text);
            Assert.Contains((char)highlight.Length + highlight, text);
        }
    }
}
